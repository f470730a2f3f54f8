/*
 * Retry button. A press plays a click, reloads the current scene and shows LoadingTexture for
 * three seconds. It then swaps its texture and calls disablingTexture(true,false,false). A release
 * shows the second texture.
 */
using System;
using UnityEngine;
using System.Collections;
[Serializable]
public class RetryScript : MonoBehaviour {
	public Texture2D[] RetryButtonTexture;
	public ParkingColliderScript parkingcollider_Script;
	public GUITexture LoadingTexture;
	public IEnumerator OnMouseDown(){
		AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.CLICKBUTTON);
		Application.LoadLevel(Application.loadedLevel);
		LoadingTexture.enabled=true;
		yield return new WaitForSeconds(3);
		LoadingTexture.enabled=false;
		guiTexture.texture=RetryButtonTexture[0];
		parkingcollider_Script.disablingTexture(true,false,false);
	}
	public void OnMouseUp(){
		guiTexture.texture=RetryButtonTexture[1];
	}
	
}
