using UnityEngine;

[System.Serializable]
public class CameraScript : MonoBehaviour
{
  public Rotate_Camer rotateCamera;
  public bool toEnabledRotateCamerFlag;

  public virtual void Update()
  {
    // Set on level complete; the camera starts orbiting once and the flag is cleared.
    if (this.toEnabledRotateCamerFlag)
    {
      this.toEnabledRotateCamerFlag = false;
      this.rotateCamera.enabled = true;
    }
  }
}
