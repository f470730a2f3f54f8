/*
 * Touch button. Start fills three labels from ConstantStrings. A press switches MobileControls
 * from tilt (1) to touch (2), marking this button correct and the tilt button wrong.
 */
using System;
using UnityEngine;
[Serializable]
public class TouchControlButtonScripts : MonoBehaviour {
	public Texture2D CorrectTexture;
	public Texture2D WrongTexture;
	public GUITexture TiltGUITexture;
	public GUIText selectLevelGuiText;
	public GUIText tiltControlText;
	public GUIText TouchControlText;
	public void Start(){
		selectLevelGuiText.text=ConstantStrings.selectLevel;
		tiltControlText.text=ConstantStrings.TiltControl;
		TouchControlText.text=ConstantStrings.TouchControl;
	}
	/// <summary>
	/// Nothing happens unless tilt mode is active, so keyboard mode 0 is never changed here.
	/// </summary>
	public void OnMouseDown() {
		if(PlayerCar_Script.MobileControls == 1) {
			PlayerCar_Script.MobileControls = 2;
			TiltGUITexture.texture = WrongTexture;
			guiTexture.texture = CorrectTexture;
		}
	}
}
