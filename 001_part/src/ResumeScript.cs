/*
 * Resume button. A press re-shows the parking bar if it was active, restores game time, calls
 * disablingTexture and sets the audio flags in InterfaceBw_JsAndCs. A release hides the button.
 */
using System;
using UnityEngine;
[Serializable]
public class ResumeScript : MonoBehaviour {
	public Texture2D[] ResumeButtonTexture;
	public ParkingColliderScript parkingcollider_Script;
	public void OnMouseDown(){
		// barflag is set when the car enters the ArrowDisablingParK_Collider trigger in
		// PlayerCar_Script.
		if(parkingcollider_Script.barflag)parkingcollider_Script.barGameObject.SetActive(true);
		AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.CLICKBUTTON);
		guiTexture.texture=ResumeButtonTexture[0];
		Time.timeScale = 1;
		parkingcollider_Script.disablingTexture(false,true,false);
		InterfaceBw_JsAndCs.thisGameObject.interfaceFlagBwcarAudio_and_js=true;
		InterfaceBw_JsAndCs.thisGameObject.tooMuteSound=false;
	}
	public void OnMouseUp(){
		guiTexture.texture=ResumeButtonTexture[1];
		guiTexture.enabled=false;
	}
	
}
