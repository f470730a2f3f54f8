/*
 * Holds the Danish text for all 23 shared strings and writes it into the static fields of
 * ConstantStrings when setLangStrings runs. ConstantStrings.setLanguageStrings builds this object
 * for index 3, the index setSystemLanguage gives to "da", and calls that method right away.
 */
using UnityEngine;
[System.Serializable]
public class Constant_Strings_Dansk : MonoBehaviour
{

	
	/// <summary>
	/// These are private and lack SerializeField, so Unity does not serialize them and each value
	/// comes from its initializer. Inner and trailing spaces are copied exactly as written.
	/// </summary>
	string SelectArea = "Vælg område  ";
	string crashed = "Crashed  ";
	string ParkedSuccessfully = "parkeret Succesfuld ";
	string youLoose = "du Loose prøve igen ";
	string TimeUp = "TimeUp ";
	string LevelCompleted = "Level Afsluttet  ";
	string Area = "område  ";
	string Level = "Level ";

	string TiltControl = " Tilt kontrol  ";
	string TouchControl = " Touch kontrol  ";
	string selectLevel = " Vælg  Level ";
		
	string HelpText_1 = "brug Accelerator til Flyt køretøj  ";
	string HelpText_2 = "brug Brake til Stands køretøj ";
	string HelpText_3 = "Skift gare til Flyt fremad eller Reverse ";
	string HelpText_4 = "Touch Controls Hjælp ";
	string HelpText_5 = "Tilt Controls Hjælp ";
	string HelpText_6 = "Tilt Deres enhed til styre venstre og højre  ";
	string HelpText_7 = "Touch knap til styre venstre og højre ";
	
	string Pause_String = "spil sat på pause ";
	string GameOver = "spil løbet ";
	string selectLanguage = "Vælg sprog ";
	string BestTime = "Bedste tid  ";
	string TimeTaken = "tid taget ";

	/// <summary>
	/// Overwrites every shared field with its Danish value. Each assignment stands alone, so their
	/// order has no effect.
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
		
		// Any field added to ConstantStrings needs a line here and in each other language class.
		// Without it, that field keeps whichever language last set it.
		ConstantStrings.GameOver = GameOver;
		ConstantStrings.selectLanguage = selectLanguage;
		ConstantStrings.BestTime = BestTime;
		ConstantStrings.TimeTaken = TimeTaken;
		ConstantStrings.TiltControl = TiltControl;
		ConstantStrings.TouchControl = TouchControl;
		ConstantStrings.selectLevel = selectLevel;
	}

}
