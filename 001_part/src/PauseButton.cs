/*
 * Pause button. A press plays a click, shows an interstitial ad, freezes game time and starts the
 * parking script's coroutine. A release restores the second texture.
 */
using System;
using UnityEngine;
[Serializable]
public class PauseButton : MonoBehaviour{
	public Texture2D[] PauseButtonTexture;
	public ParkingColliderScript parkingcollider_Script;
	public void OnMouseDown(){
		AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.CLICKBUTTON);
		JCBridge.LaunchAdInterstitial();
		// A timeScale of 0 stops physics and scaled time; ResumeScript and RestartScript set it
		// back to 1.
		Time.timeScale = 0;
		guiTexture.texture=PauseButtonTexture[0];
		StartCoroutine(parkingcollider_Script.gameoverORcrashed_And_levelComplete_And_TimeOver(false,false,true));
	}
	public void OnMouseUp(){
		guiTexture.texture=PauseButtonTexture[1];
		
	}
	
}
