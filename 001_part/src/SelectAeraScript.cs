/*
 * Area selection button. Start reads the area's unlock state from PlayerPrefs and shows the
 * unlocked texture if it is open. A press and release on an unlocked area glow, store the chosen
 * area and load Next_Scene_Name. A locked area only swaps its lock textures.
 */
using System;
using UnityEngine;
using System.Collections;
[Serializable]
public class SelectAeraScript : MonoBehaviour {
	public int thisAreaValue;
	public Texture2D[] selectAeraTexture;
	public Texture2D[] lockSelectAreaTexture;
	public int AreaValue;
	public string Next_Scene_Name = "LevelScene";
	private int AreaPlayerprefValue;
	public static int selectedArea=1;
	public GUITexture LoadingTexture;
	public GUIText selectArea;
	public void Start(){
		selectArea.text=ConstantStrings.SelectArea;
		// The key is "A-" plus AreaValue, and only 0 means unlocked; a missing key gives -1. For
		// example, AreaValue 1 reads "A-1", which SetDefaultValues sets to 0 on first run.
		AreaPlayerprefValue=PlayerPrefs.GetInt("A-"+AreaValue,-1);
		if(AreaPlayerprefValue==0){
		guiTexture.texture=selectAeraTexture[1];
		}
	}
	public void OnMouseDown(){
		if(AreaPlayerprefValue==0){
			StartCoroutine(Area(true));
			selectedArea=AreaValue;
		}else{
			guiTexture.texture=lockSelectAreaTexture[0];
		}
	}
	public void OnMouseUp(){
		if(AreaPlayerprefValue==0){
			StartCoroutine(Area(false));	
		}else{
			guiTexture.texture=lockSelectAreaTexture[1];
			print("else");
		}
	}
 	/// <summary>
 	/// True (press) shows the glow texture and passes thisAreaValue to LevelOpeningScript. False
 	/// (release) shows the normal texture, loads the next scene and shows the loading texture for
 	/// two seconds.
 	/// </summary>
 	public IEnumerator Area(bool Normal_And_Glow){
		if(Normal_And_Glow){
			guiTexture.texture=selectAeraTexture[0];
			LevelOpeningScript.setvalue=thisAreaValue;
		}else{
			
			guiTexture.texture=selectAeraTexture[1];
			Application.LoadLevel(Next_Scene_Name);
			LoadingTexture.enabled=true;
			yield return new WaitForSeconds(2);
			LoadingTexture.enabled=false;
			
		}
	}
}
