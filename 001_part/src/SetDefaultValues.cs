using System;
using UnityEngine;
[Serializable]
public class SetDefaultValues : MonoBehaviour {
	/// <summary>
	/// Runs once per install: unlocks area 1 and its level 1, then marks first run done. On every
	/// start it then turns the texts into the saved language.
	/// </summary>
	public void Awake () {
		int firstTimeValue = PlayerPrefs.GetInt("IsFirstTime",-1);
		if(firstTimeValue==-1){
			PlayerPrefs.SetInt("A-"+1,0);
			PlayerPrefs.SetInt("A-1-L-1",0);
			PlayerPrefs.SetInt("IsFirstTime",0);
		}
		ConstantStrings.setSystemLanguage();
		ConstantStrings.setLanguageStrings(Constant_Init.SelectLanguage);
	}
}
