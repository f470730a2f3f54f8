/*
 * Holds German text for the 23 display strings and writes it into the ConstantStrings statics when
 * setLangStrings is called. ConstantStrings.setLanguageStrings uses it for index 2, which
 * setSystemLanguage assigns to "de" and to codes such as "de-at" or "de-ch".
 */
using UnityEngine;
[System.Serializable]
public class Constant_Strings_German : MonoBehaviour
{

	/// <summary>
	/// These values exist only as initializers of private, unserialized fields. They reach the
	/// shared fields character for character, including any spaces.
	/// </summary>
	string SelectArea = "Selec t Bereich ";
	string crashed = "Crashed ";
	string ParkedSuccessfully = "Erfolgreich Geparkte ";
	string youLoose = "Sie lose versuchen wieder ";
	string TimeUp = "TimeUp ";
	string LevelCompleted = "Ebene beendet ";
	string Area = "Area ";
	string Level = "Ebene ";
	
	string TiltControl = " Tilt Kontrolle";
	string TouchControl = " berühren Kontrolle ";
	string selectLevel = " Selec t Niveau ";
		
	string HelpText_1 = "Verwenden Beschleuniger zu Bewegung Fahrzeug ";
	string HelpText_2 = "Verwenden Bremse zu Stopp Fahrzeug";
	string HelpText_3 = "ändern Gare zu Bewegung vorwärts oder umge";
	string HelpText_4 = "berühren Steuerung Hilfe";
	string HelpText_5 = "Tilt Steuerung Hilfe";
	string HelpText_6 = "Tilt Ihre Gerät zu steuern links und Recht ";
	string HelpText_7 = "berühren Taste zu steuern links und Recht";

	string Pause_String = "Spiel angehalten ";
	string GameOver = "Spiel   über";
	string selectLanguage = "wählen Sprache";
	string BestTime = "beste Zeit ";
	string TimeTaken = "Zeit Taken ";

	/// <summary>
	/// Overwrites all 23 shared strings with the German set. Each line is a separate assignment, so
	/// none depends on another having run first.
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
		
		// Keeping this list complete matters: any ConstantStrings field not assigned here would
		// keep the text of the language set before German.
		ConstantStrings.GameOver = GameOver;
		ConstantStrings.selectLanguage = selectLanguage;
		ConstantStrings.BestTime = BestTime;
		ConstantStrings.TimeTaken = TimeTaken;
		ConstantStrings.TiltControl = TiltControl;
		ConstantStrings.TouchControl = TouchControl;
		ConstantStrings.selectLevel = selectLevel;
	}

}
