/*
 * Shows a help overlay at level start: with helpFlagLevelWise set, time is slowed to one
 * thousandth and a tap-to-continue label blinks until a click restores normal time and hides the
 * overlay.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class HelpScreen : MonoBehaviour
{
  public bool helpFlagLevelWise = true;
  public bool blinkFlag = true;
  public GUIText Tap_To_Continue;

  public virtual void Start()
  {
    if (this.helpFlagLevelWise)
    {
      Time.timeScale = 1f / 1000f;
      this.guiTexture.enabled = true;
      this.Tap_To_Continue.enabled = true;
      this.StartCoroutine(this.blink());
    }
    else
    {
      Time.timeScale = 1f;
      this.guiTexture.enabled = false;
      this.Tap_To_Continue.enabled = false;
    }
  }

  public virtual void OnMouseDown()
  {
    this.blinkFlag = false;
    Time.timeScale = 1f;
    this.guiTexture.enabled = false;
  }

  public virtual IEnumerator blink()
  {
    while (this.blinkFlag)
    {
      this.Tap_To_Continue.enabled = true;
      // WaitForSeconds uses scaled time, so at timeScale 0.001 each 0.0004 s wait lasts about 0.4
      // s of real time.
      yield return new WaitForSeconds(1f / 2500f);
      this.Tap_To_Continue.enabled = false;
      yield return new WaitForSeconds(1f / 2500f);
      this.Tap_To_Continue.enabled = true;
    }
    this.Tap_To_Continue.enabled = false;
  }
}
