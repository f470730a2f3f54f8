/*
 * Scene button. A press shows the pressed texture and clicks. A release loads levelname and shows
 * the loading texture for two seconds.
 */
using System;
using UnityEngine;
using System.Collections;
[Serializable]
public class To_Load_Scene : MonoBehaviour {
	public Texture2D[] texture;
	public string levelname="FirstScene";
	public GUITexture LoadingGuiTexture;	
	public void OnMouseDown(){
		guiTexture.texture=texture[0];
		AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.CLICKBUTTON);
	}
	public IEnumerator OnMouseUp(){
		guiTexture.texture=texture[1];
		Application.LoadLevel(levelname);
		LoadingGuiTexture.enabled=true;
		yield return new WaitForSeconds(2);
		LoadingGuiTexture.enabled=false;
	}
}
