/*
 * Fills the help screen labels and runs a button that switches the mobile control mode between
 * tilt (1) and touch (2). Start sets the labels from ConstantStrings and picks the tilt or touch
 * layout from PlayerCar_Script.MobileControls. OnMouseDown applies the mode chosen by the static
 * touchControlFlag and glows the button, and OnMouseUp then flips that flag and shows the matching
 * non-glowing texture, so successive clicks alternate the modes.
 */
using UnityEngine;

[System.Serializable]
public class HelpControlsButtonScript : MonoBehaviour
{
  public GUIText HelpTitle_GUIText;
  public GUIText Help4_GUIText;
  public GUITexture Help4_GUITexture;
  public Texture2D ArrowTexture;
  public Texture2D TiltTexture;
  public Texture2D tiltNormal;
  public Texture2D tiltglow;
  public Texture2D touchNormal;
  public Texture2D touchglow;
  [System.NonSerialized]
  public static bool touchControlFlag;
  public GUIText accleraterGuiText;
  public GUIText BrakeGuiText;
  public GUIText gareGuitext;

  public virtual void Start()
  {
    this.accleraterGuiText.text = ConstantStrings.HelpText_1;
    this.BrakeGuiText.text = ConstantStrings.HelpText_2;
    this.gareGuitext.text = ConstantStrings.HelpText_3;
    if (PlayerCar_Script.MobileControls == 1)
    {
      this.HelpTitle_GUIText.text = ConstantStrings.HelpText_5;
      this.Help4_GUITexture.texture = this.TiltTexture;
      this.Help4_GUIText.text = ConstantStrings.HelpText_6;
      this.guiTexture.texture = this.tiltNormal;
    }
    else
    {
      // Values other than 1 or 2 leave the title, icon and button at their inspector values.
      if (PlayerCar_Script.MobileControls != 2)
        return;
      this.HelpTitle_GUIText.text = ConstantStrings.HelpText_4;
      this.Help4_GUITexture.texture = this.ArrowTexture;
      Vector2 pixelOffset = this.Help4_GUIText.pixelOffset;
      // The touch layout shifts the description 5 pixels left; the tilt branch in OnMouseDown
      // shifts it 5 pixels back right.
      pixelOffset.x = this.Help4_GUIText.pixelOffset.x - 5f;
      this.Help4_GUIText.pixelOffset = pixelOffset;
      this.Help4_GUIText.text = ConstantStrings.HelpText_7;
      this.guiTexture.texture = this.touchNormal;
    }
  }

  public virtual void OnMouseDown()
  {
    if (HelpControlsButtonScript.touchControlFlag)
    {
      PlayerCar_Script.MobileControls = 1;
      this.guiTexture.texture = this.tiltglow;
      this.HelpTitle_GUIText.text = ConstantStrings.HelpText_5;
      this.Help4_GUITexture.texture = this.TiltTexture;
      this.Help4_GUIText.text = ConstantStrings.HelpText_6;
      this.guiTexture.texture = this.tiltglow;
      Vector2 pixelOffset1 = this.Help4_GUIText.pixelOffset;
      pixelOffset1.x = this.Help4_GUIText.pixelOffset.x + 5f;
      this.Help4_GUIText.pixelOffset = pixelOffset1;
    }
    else
    {
      PlayerCar_Script.MobileControls = 2;
      this.guiTexture.texture = this.touchglow;
      this.HelpTitle_GUIText.text = ConstantStrings.HelpText_4;
      this.Help4_GUITexture.texture = this.ArrowTexture;
      Vector2 pixelOffset2 = this.Help4_GUIText.pixelOffset;
      pixelOffset2.x = this.Help4_GUIText.pixelOffset.x - 5f;
      this.Help4_GUIText.pixelOffset = pixelOffset2;
      this.Help4_GUIText.text = ConstantStrings.HelpText_7;
    }
  }

  public virtual void OnMouseUp()
  {
    // The flag flips on release, so the press that started this click used the flag's earlier
    // value.
    if (HelpControlsButtonScript.touchControlFlag)
    {
      HelpControlsButtonScript.touchControlFlag = false;
      this.guiTexture.texture = this.tiltNormal;
    }
    else
    {
      HelpControlsButtonScript.touchControlFlag = true;
      this.guiTexture.texture = this.touchNormal;
    }
  }
}
