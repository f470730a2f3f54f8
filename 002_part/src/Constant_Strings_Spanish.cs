/*
 * Provides Spanish text for the 23 shared strings and writes it into ConstantStrings in
 * setLangStrings. ConstantStrings.setLanguageStrings selects this class for index 6.
 * setSystemLanguage sets index 6 only for "es" or "es-es", so other Spanish regional codes do not
 * reach it.
 */
using UnityEngine;
[System.Serializable]
public class Constant_Strings_Spanish : MonoBehaviour
{

	/// <summary>
	/// These are private and unserialized by Unity, so each value comes straight from its
	/// initializer. The spacing inside and around the text is carried over unchanged.
	/// </summary>
	string SelectArea = "seleccionar zona  ";
	string crashed = "Crashed ";
	string ParkedSuccessfully = "estacionado con éxito ";
	string youLoose = "usted suelto intentar de nuevo  ";
	string TimeUp = "TimeUp ";
	string LevelCompleted = "nivel terminado  ";
	string Area = "zona  ";
	string Level = "nivel  ";
	
	string TiltControl = " inclinación control  ";
	string TouchControl = " tocar control  ";
	string selectLevel = "seleccionar nivel ";
		
	string HelpText_1 = "uso acelerador a movimiento vehículo ";
	string HelpText_2 = "  uso freno a Deténgase vehículo ";
	string HelpText_3 = "cambio Gare a movimiento adelante o Reverse ";
	string HelpText_4 = "tocar Controles ayudar  ";
	string HelpText_5 = "inclinación Controles ayudar ";
	string HelpText_6 = "inclinación su dispositivo a dirigir izquierda y derecho ";
	string HelpText_7 = "tocar botón a dirigir izquierda y derecho ";

	string Pause_String = "juego pausa ";
	string GameOver = "  juego encima ";
	string selectLanguage = "seleccionar idioma ";
	string BestTime = "mejor tiempo ";
	string TimeTaken = "tiempo tomado ";

	/// <summary>
	/// Replaces every shared string with its Spanish value in one call. After it returns,
	/// ConstantStrings stays Spanish until another language class runs.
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
		
		// New fields in ConstantStrings need a matching line here. Otherwise, they would keep the
		// text of the language applied before Spanish.
		ConstantStrings.GameOver = GameOver;
		ConstantStrings.selectLanguage = selectLanguage;
		ConstantStrings.BestTime = BestTime;
		ConstantStrings.TimeTaken = TimeTaken;
		ConstantStrings.TiltControl = TiltControl;
		ConstantStrings.TouchControl = TouchControl;
		ConstantStrings.selectLevel = selectLevel;
	}

}
