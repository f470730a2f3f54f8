/*
 * Restart button. A press plays a click, unlocks another level if this one is complete, and
 * reloads the current scene. It also resets time to 1 and shows the loading texture for three
 * seconds.
 */
using System;
using UnityEngine;
using System.Collections;
[Serializable]
public class RestartScript : MonoBehaviour {
	public Texture2D[] RestarButtonTexture;
	public ParkingColliderScript parkingcollider_Script;
	public GUITexture LoadingTexture;
	public IEnumerator OnMouseDown(){
		AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.CLICKBUTTON);		
		if(parkingcollider_Script.levelCompleteFlag1)
		parkingcollider_Script.UnlockAnotherLevel(false,true);
		Application.LoadLevel(Application.loadedLevel);
		guiTexture.texture=RestarButtonTexture[0];
		parkingcollider_Script.disablingTexture(false,false,true);
		// Undoes the timeScale of 0 that PauseButton sets.
		Time.timeScale = 1;
		LoadingTexture.enabled=true;
		yield return new WaitForSeconds(3);
		LoadingTexture.enabled=false;
	}
	public void OnMouseUp(){
		guiTexture.texture=RestarButtonTexture[1];
		
	}
	
}
