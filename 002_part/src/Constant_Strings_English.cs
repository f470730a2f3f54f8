/*
 * Carries the English text for the 23 shared display strings and, in setLangStrings, writes it
 * back into ConstantStrings. ConstantStrings.setLanguageStrings uses it for index 0, so calling it
 * also restores English after another language has been applied.
 */
using UnityEngine;
[System.Serializable]
public class Constant_Strings_English : MonoBehaviour
{


	
	/// <summary>
	/// These values equal the initializers in ConstantStrings, so applying this class gives the
	/// same text the game starts with. Unity does not serialize these private fields.
	/// </summary>
	string SelectArea = "Select Area ";
	string crashed = "Crashed ";
	string ParkedSuccessfully = "Parked Successfully ";
	string youLoose = "You Loose try again ";
	string TimeUp = "TimeUp ";
	string LevelCompleted = "Level Completed ";
	string Area = "Area ";
	string Level = "Level ";

	string TiltControl =" Tilt Control ";
	string TouchControl =" Touch Control ";
	string selectLevel = " Select Level ";
		
	string HelpText_1 = "Use Accelerator To Move Vehicle ";
	string HelpText_2 = "Use Brake To Stop Vehicle";
	string HelpText_3 = "Change Gare to Move Forward Or Reverse";
	string HelpText_4 = "Touch Controls Help";
	string HelpText_5 = "Tilt Controls Help";
	string HelpText_6 = "Tilt your device to steer left and right ";
	string HelpText_7 = "Touch button to steer left and right";
	
	string Pause_String = "G a m e  P a u s e d" ;
	string GameOver = "G a m e    O v e r" ;
	string selectLanguage = "Select  Language";
	string BestTime = "Best Time ";
	string TimeTaken = "Time Taken ";

	/// <summary>
	/// Each of the 23 assignments is independent of the others, so reordering them changes nothing.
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
		
		// A string added to ConstantStrings needs its own line here too. Otherwise, switching back
		// to English would leave that field in the last language applied.
		ConstantStrings.GameOver = GameOver;
		ConstantStrings.selectLanguage = selectLanguage;
		ConstantStrings.BestTime = BestTime;
		ConstantStrings.TimeTaken = TimeTaken;
		ConstantStrings.TiltControl = TiltControl;
		ConstantStrings.TouchControl = TouchControl;
		ConstantStrings.selectLevel = selectLevel;
	}

}
