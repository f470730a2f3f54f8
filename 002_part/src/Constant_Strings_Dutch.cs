/*
 * Provides the Dutch versions of the 23 display strings and copies them onto the matching
 * ConstantStrings statics in setLangStrings. ConstantStrings.setLanguageStrings creates it for
 * index 4 and calls that method once. setSystemLanguage produces index 4 from "nl", "nl-nl" or
 * "nl-be".
 */
using UnityEngine;
[System.Serializable]
public class Constant_Strings_Dutch : MonoBehaviour
{

	/// <summary>
	/// These are plain private fields that Unity leaves unserialized, so the initializers are their
	/// only source. The text is copied verbatim, spacing included.
	/// </summary>
	string SelectArea = "kiezen gebied  ";
	string crashed = "Crashed  ";
	string ParkedSuccessfully = "geparkeerde geslaagd  ";
	string youLoose = "u los proberen  weer ";
	string TimeUp = "TimeUp ";
	string LevelCompleted = "niveau voltooid  ";
	string Area = "gebied  ";
	string Level = "niveau  ";

	string TiltControl = "kantelen controle ";
	string TouchControl = " aanraken controle ";
	string selectLevel = " kiezen niveau  ";
		
	string HelpText_1 = "gebruik versneller aan verhuizing voertuig ";
	string HelpText_2 = "gebruik rem aan stop voertuig";
	string HelpText_3 = "verandering Gare aan verhuizing vooruit of Reverse";
	string HelpText_4 = "aanraken controls Help ";
	string HelpText_5 = "kantelen controls Help ";
	string HelpText_6 = "kantelen uw apparaat aan sturen links en rechts  ";
	string HelpText_7 = "aanraken knop aan sturen links en rechts ";

	
	string Pause_String = "spel gepauzeerd ";
	string GameOver = " spel over ";
	string selectLanguage = "kiezen taal ";
	string BestTime = "best tijd  ";
	string TimeTaken = "tijd ingenomen ";

	/// <summary>
	/// Copies all 23 values. After it returns, the shared text stays Dutch until another language
	/// class or a direct assignment replaces it.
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
		
		// Like the other language classes, this method must assign every ConstantStrings field. A
		// skipped field would still hold the previous language's text.
		ConstantStrings.GameOver = GameOver;
		ConstantStrings.selectLanguage = selectLanguage;
		ConstantStrings.BestTime = BestTime;
		ConstantStrings.TimeTaken = TimeTaken;
		ConstantStrings.TiltControl = TiltControl;
		ConstantStrings.TouchControl = TouchControl;
		ConstantStrings.selectLevel = selectLevel;
	}

}
