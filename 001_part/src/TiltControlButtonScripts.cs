/*
 * Tilt button: only in touch mode (2) does it switch MobileControls to tilt (1) and swap both
 * buttons' textures.
 */
using System;
using UnityEngine;
[Serializable]
public class TiltControlButtonScripts : MonoBehaviour {
	public Texture2D CorrectTexture;
	public Texture2D WrongTexture;
	public GUITexture TouchGUITexture;
	public void OnMouseDown() {
		if(PlayerCar_Script.MobileControls == 2) {
			PlayerCar_Script.MobileControls = 1;
			TouchGUITexture.texture = WrongTexture;
			guiTexture.texture = CorrectTexture;
		}
	}
}
