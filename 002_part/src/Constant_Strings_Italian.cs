/*
 * Contains the Italian text for the 23 shared strings and copies it into ConstantStrings through
 * setLangStrings. ConstantStrings.setLanguageStrings reaches it with index 5. setSystemLanguage
 * maps "it", "it-it" and "it-ch" to index 5.
 */
using UnityEngine;
[System.Serializable]
public class Constant_Strings_Italian : MonoBehaviour
{

	/// <summary>
	/// These are private and carry no SerializeField, so Unity keeps no saved copy of them and the
	/// initializers decide what is copied. Trailing spaces are copied as well.
	/// </summary>
	string SelectArea = "selezionare zona  ";
	string crashed = "Crashed ";
	string ParkedSuccessfully = "parcheggiato con successo  ";
	string youLoose = "voi sciolto provare di nuovo  ";
	string TimeUp = "TimeUp ";
	string LevelCompleted = "livello completato  ";
	string Area = "zona  ";
	string Level = "livello  ";

	string TiltControl = " Tilt controllo  ";
	string TouchControl = " toccare  controllo  ";
	string selectLevel = " selezionare livello  ";
		
	string HelpText_1 = "Usa acceleratore a spostare veicolo   ";
	string HelpText_2 = "Usa freno a Stop veicolo ";
	string HelpText_3 = "Cambia Gare a spostare avanti o Reverse ";
	string HelpText_4 = "toccare controlli Aiuto ";
	string HelpText_5 = "Tilt controlli Aiuto ";
	string HelpText_6 = "Tilt il vostro dispositivo a orientare sinistra e diritto  ";
	string HelpText_7 = "toccare pulsante a orientare sinistra e diritto ";
	
	string Pause_String = "gioco pausa ";
	string GameOver = "gioco oltre ";
	string selectLanguage = "selezionare lingua ";
	string BestTime = "migliore tempo  ";
	string TimeTaken = "tempo preso ";

	/// <summary>
	/// Writes each Italian value onto the shared field of the same name. From then on, every reader
	/// of ConstantStrings sees Italian text until another language replaces it.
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
		
		// A field of ConstantStrings that is not assigned here keeps the text of the previously
		// applied language, so new strings must be added to this list.
		ConstantStrings.GameOver = GameOver;
		ConstantStrings.selectLanguage = selectLanguage;
		ConstantStrings.BestTime = BestTime;
		ConstantStrings.TimeTaken = TimeTaken;
		ConstantStrings.TiltControl = TiltControl;
		ConstantStrings.TouchControl = TouchControl;
		ConstantStrings.selectLevel = selectLevel;
	}

}
