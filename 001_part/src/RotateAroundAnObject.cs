/*
 * Orbits the camera around target at 30 degrees per second while facing it. While executeOnce
 * holds and Constant_Init.gamePaused is true, each frame snaps the camera 5 units off in X and Z
 * and 50 units above the target and starts a coroutine that clears executeOnce after 3 s, ending
 * the snapping.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
[AddComponentMenu("Camera-Control/RotateAroundAnObject")]
public class RotateAroundAnObject : MonoBehaviour
{
  public Transform target;
  public float distance = 10.0f;
  public float height = 5.0f;
  public float heightDamping = 2.0f;
  public float rotationDamping = 3.0f;
  public bool executeOnce;
  private Transform rotate;

  /// <summary>
  /// Sets the same defaults as the field initialisers, plus executeOnce true.
  /// </summary>
  public RotateAroundAnObject()
  {
    this.distance = 10f;
    this.height = 5f;
    this.heightDamping = 2f;
    this.rotationDamping = 3f;
    this.executeOnce = true;
  }

  public virtual void  LateUpdate()
  {
    if (!this.target)
      return;
    if (this.executeOnce && Constant_Init.gamePaused)
    {
      this.StartCoroutine(this.waitforSomeTimeBeforeStoping());
      Vector3 position1 = this.transform.position;
      position1.x = this.target.position.x + 5f;
      this.transform.position = position1;
      Vector3 position2 = this.transform.position;
      position2.y = this.target.position.y + 50f;
      this.transform.position = position2;
      Vector3 position3 = this.transform.position;
      position3.z = this.target.position.z + 5f;
      this.transform.position = position3;
    }
    this.transform.RotateAround(this.target.position, Vector3.up, 30f * Time.deltaTime);
    this.transform.LookAt(this.target);
  }

  public virtual IEnumerator waitforSomeTimeBeforeStoping()
  {
    yield return new WaitForSeconds(3f);
    this.executeOnce = false;
  }
}
