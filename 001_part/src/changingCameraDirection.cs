/*
 * Toggles the SmoothFollow camera between two views. flag and flag1 start opposite and each press
 * flips both, so presses alternate. The T values and textures[0] are applied first, then the N
 * values and textures[1].
 */
using System;
using UnityEngine;
[Serializable]
public class changingCameraDirection : MonoBehaviour {
	public SmoothFollow smooth_followScript;
	public Texture2D[] textures;
	public int distanceT_V;
	public int distanceN_V;
	public int heightT_V;
	public int heightN_V;
	public bool flag=true;
	public bool flag1=false;
	public void OnMouseDown(){
		if(flag==true){
			flag=false;
			flag1=true;
			smooth_followScript.height=heightT_V;
	    	smooth_followScript.distance=distanceT_V;
			guiTexture.texture=textures[0];
		}else if(flag1==true){
			flag1=false;
			flag=true;
			smooth_followScript.distance=distanceN_V;
			smooth_followScript.height=heightN_V;
			guiTexture.texture=textures[1];
		}
	}
}
