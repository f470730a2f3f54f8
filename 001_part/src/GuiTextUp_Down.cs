using UnityEngine;
using System.Collections;

[System.Serializable]
public class GuiTextUp_Down : MonoBehaviour
{
  public AdjustGUI adjustGui;

  /// <summary>
  /// With fromTextsA true, the TextsA entry at indexpos slides from 280 down to lowestY in steps of 10,
  /// then hides after 1 s. Otherwise str slides down, holds for 1 s, rises to 320, and hides. All
  /// offsets are scaled by AdjustGUI.hmult.
  /// </summary>
  public virtual IEnumerator Down(
    int indexpos,
    int lowestY,
    string str,
    bool fromTextsA)
  {
    if (fromTextsA)
    {
      Vector2 pixelOffset1 = this.guiText.pixelOffset;
      pixelOffset1.y = 280 * AdjustGUI.hmult;
      this.guiText.pixelOffset = pixelOffset1;
      this.guiText.text = ConstantScript.TextsA[indexpos];
      this.guiText.enabled = true;
      // If lowestY is above 280, the loop never runs and the text shows at 280 only.
      for (int a = 280; a >= lowestY; a -= 10)
      {
        // Each step waits at least one frame, so the speed depends on frame rate.
        yield return new WaitForSeconds(1E-05f);
        Vector2 pixelOffset2 = this.guiText.pixelOffset;
        pixelOffset2.y = a * AdjustGUI.hmult;
        this.guiText.pixelOffset = pixelOffset2;
      }
      yield return new WaitForSeconds(1f);
      this.guiText.enabled = false;
    }
    else
    {
      this.guiText.text = str;
      this.guiText.enabled = true;
      for (int b = 280; b >= lowestY; b -= 10)
      {
        yield return new WaitForSeconds(1E-05f);
        Vector2 pixelOffset1 = this.guiText.pixelOffset;
        pixelOffset1.y = b * AdjustGUI.hmult;
        this.guiText.pixelOffset = pixelOffset1;
      }
      yield return new WaitForSeconds(1f);
      for (int b = lowestY; b <= 320; b += 10)
      {
        yield return new WaitForSeconds(1E-05f);
        Vector2 pixelOffset1 = this.guiText.pixelOffset;
        pixelOffset1.y = b * AdjustGUI.hmult;
        this.guiText.pixelOffset = pixelOffset1;
      }
      yield return new WaitForSeconds(0.5f);
      this.guiText.enabled = false;
    }
  }
}
