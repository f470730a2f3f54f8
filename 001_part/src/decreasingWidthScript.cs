using UnityEngine;
using System.Collections;

[System.Serializable]
public class decreasingWidthScript : MonoBehaviour
{
  /// <summary>
  /// Shows the star at twice its width and shrinks it back to its own width, frame by frame.
  /// </summary>
  public virtual IEnumerator decreaseWidth()
  {
    Rect inset = this.guiTexture.pixelInset;
    float width = inset.width;
    this.guiTexture.enabled = true;
    for (float w = width * 2f; w > width; w -= 4f * AdjustGUI.wmult)
    {
      inset.width = w;
      this.guiTexture.pixelInset = inset;
      yield return null;
    }
    inset.width = width;
    this.guiTexture.pixelInset = inset;
  }
}
