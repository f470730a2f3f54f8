/*
 * Supplies the Portuguese text for the 23 shared display strings and, through setLangStrings,
 * overwrites the static fields of ConstantStrings. ConstantStrings.setLanguageStrings creates it
 * for index 7. setSystemLanguage assigns index 7 for "pt", "pt-pt" and "pt-br".
 */
using UnityEngine;
[System.Serializable]
public class Constant_Strings_Portuguese : MonoBehaviour
{

	/// <summary>
	/// These are private fields that Unity does not serialize, so their initializers are the only
	/// values they hold. Leading and trailing spaces are kept as written when copied.
	/// </summary>
	string SelectArea = "selecionar área  ";
	string crashed = "Crashed ";
	string ParkedSuccessfully = "estacionado com sucesso  ";
	string youLoose = "você solto tentar novamente  ";
	string TimeUp = "TimeUp ";
	string LevelCompleted = "nível concluído  ";
	string Area = "área  ";
	string Level = "nível  ";
	
	string TiltControl = " inclinar controle ";
	string TouchControl = " toque controle ";
	string selectLevel = " selecionar  nível  ";
		
	string HelpText_1 = "uso acelerador para mudança veículo  ";
	string HelpText_2 = "  uso freio para Pare veículo ";
	string HelpText_3 = "mudança Gare para mudança para a frente ou reverso ";
	string HelpText_4 = "toque Controles ajudar ";
	string HelpText_5 = "inclinar  Controles ajudar";
	string HelpText_6 = "inclinar  seu dispositivo para dirigir esquerda e direito";
	string HelpText_7 = "toque botão para dirigir esquerda e direito ";

	string Pause_String = "jogo pausada ";
	string GameOver = "  jogo sobre ";
	string selectLanguage = "selecionar língua ";
	string BestTime = "o melhor tempo ";
	string TimeTaken = "tempo tomado ";

	/// <summary>
	/// Copies all 23 Portuguese strings into the shared fields. Because each assignment is
	/// independent, the order of these lines has no effect on the result.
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
		
		// Each field of ConstantStrings must appear here. Any field left out would keep the text
		// of whichever language was applied before Portuguese.
		ConstantStrings.GameOver = GameOver;
		ConstantStrings.selectLanguage = selectLanguage;
		ConstantStrings.BestTime = BestTime;
		ConstantStrings.TimeTaken = TimeTaken;
		ConstantStrings.TiltControl = TiltControl;
		ConstantStrings.TouchControl = TouchControl;
		ConstantStrings.selectLevel = selectLevel;
	}

}
