/*
 * Each frame orbits target around the world up axis at levelWiseRotateValue degrees per second
 * with the sign reversed, then faces it.
 */
using UnityEngine;

[System.Serializable]
public class Rotate_Camer : MonoBehaviour
{
  public Transform target;
  public bool levelWiseFlag;
  public int levelWiseRotateValue;

  public virtual void Update()
  {
    this.transform.RotateAround(this.target.position, Vector3.up, -this.levelWiseRotateValue * Time.deltaTime);
    this.transform.LookAt(this.target);
  }
}
