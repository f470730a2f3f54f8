/*
 * Supplies French text for the 23 shared strings and pushes it into ConstantStrings through
 * setLangStrings. ConstantStrings.setLanguageStrings creates it for index 1. setSystemLanguage
 * gives index 1 to "fr" and to regional codes such as "fr-ca" or "fr-be".
 */
using UnityEngine;
[System.Serializable]
public class Constant_Strings_French : MonoBehaviour
{

	/// <summary>
	/// Unity does not serialize these private fields, so the initializers are their only values.
	/// The text, spacing included, goes to the shared fields unchanged.
	/// </summary>
	string SelectArea = "sélectionner région ";
	string crashed = "Crashed ";
	string ParkedSuccessfully = "Parked stationné ";
	string youLoose = "vous en vrac essayer encore ";
	string TimeUp = "TimeUp ";
	string LevelCompleted = "niveau terminé ";
	string Area = "région ";
	string Level = "niveau ";
	
	string TiltControl = " Tilt contrôle ";
	string TouchControl = " touchez contrôle ";
	string selectLevel = " sélectionner niveau ";
		
	string HelpText_1 = "Utilisez accélérateur à déménagement véhicule ";
	string HelpText_2 = "Utilisez frein Tào Stop véhicule";
	string HelpText_3 = "changement Courses à déménagement avant Or Reverse";
	string HelpText_4 = "touchez contrôle aider";
	string HelpText_5 = "Tilt contrôle aider";
	string HelpText_6 = "Tilt votre dispositif dispositif diriger gauche et droit ";
	string HelpText_7 = "Touch button to diriger gauche et droit";

	string Pause_String = "jeu en pause";
	string GameOver = "jeu surr";
	string selectLanguage = " sélectionner la langue";
	string BestTime = "meilleur temps ";
	string TimeTaken = "temps pris ";

	/// <summary>
	/// Replaces every shared string with its French value in one pass. Once it returns, all text
	/// read from ConstantStrings is French until another language is applied.
	/// </summary>
	public void setLangStrings()
	{
		
   		ConstantStrings.SelectArea = SelectArea;
		ConstantStrings.crashed = crashed;
	    ConstantStrings.ParkedSuccessfully =  ParkedSuccessfully;
	    ConstantStrings.youLoose = youLoose;
		ConstantStrings.TimeUp = TimeUp;
	    ConstantStrings.LevelCompleted = LevelCompleted;

	    ConstantStrings.HelpText_1 = HelpText_1;
		ConstantStrings.HelpText_2 = HelpText_2;
		ConstantStrings.HelpText_3 = HelpText_3;
		ConstantStrings.HelpText_4 = HelpText_4;
		ConstantStrings.HelpText_5 = HelpText_5;
		ConstantStrings.HelpText_6 = HelpText_6;
		ConstantStrings.HelpText_7 = HelpText_7;
		
		ConstantStrings.Pause_String = Pause_String;

		ConstantStrings.Area = Area;
		ConstantStrings.Level = Level;
		
		// Every ConstantStrings field has to be listed here. A missing line would leave that text
		// in the previously chosen language.
		ConstantStrings.GameOver = GameOver;
		ConstantStrings.selectLanguage = selectLanguage;
		ConstantStrings.BestTime = BestTime;
		ConstantStrings.TimeTaken = TimeTaken;
		ConstantStrings.TiltControl = TiltControl;
		ConstantStrings.TouchControl = TouchControl;
		ConstantStrings.selectLevel = selectLevel;
	}

}
