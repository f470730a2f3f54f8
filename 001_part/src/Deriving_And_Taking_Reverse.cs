/*
 * Toggles between drive and reverse on each click: plays the click sound, flips the mode flags,
 * tells the SmoothFollow camera whether the car is reversing, and swaps the button texture.
 */
using UnityEngine;

[System.Serializable]
public class Deriving_And_Taking_Reverse : MonoBehaviour
{
  public SmoothFollow smooth_followScript;
  public Texture2D[] textures;
  public bool driveFlag = true;
  public bool reverseFlag;
  public bool flag;
  public bool flag1 = true;

  public virtual void OnMouseDown()
  {
    AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.CLICKBUTTON);
    // flag1 true means drive mode; a click from drive enters reverse and shows textures[0], and
    // the next click returns to drive with textures[1].
    if (this.flag1)
    {
      this.flag1 = false;
      this.flag = true;
      this.reverseFlag = true;
      this.driveFlag = false;
      this.smooth_followScript.takingReverse = true;
      this.guiTexture.texture = this.textures[0];
    }
    else
    {
      if (!this.flag)
        return;
      this.flag = false;
      this.flag1 = true;
      this.driveFlag = true;
      this.reverseFlag = false;
      this.smooth_followScript.takingReverse = false;
      this.guiTexture.texture = this.textures[1];
    }
  }
}
