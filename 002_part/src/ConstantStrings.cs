/*
 * Holds the game's display text in public static strings that start out in English, and switches
 * them to another language on request. setLanguageStrings picks one of eight language classes by
 * index and has it overwrite every shared string. setSystemLanguage turns a saved language code
 * into that same index in Constant_Init.SelectLanguage. Mapping the code changes no text, so the
 * shared strings stay as they are until that index is passed to setLanguageStrings.
 */
using UnityEngine;
[System.Serializable]
public class ConstantStrings : MonoBehaviour
{

	//Auto Translation Strings
    [System.NonSerialized]
	public static string SelectArea = "Select Area ";
    [System.NonSerialized]
	public static string crashed = "Crashed ";
    [System.NonSerialized]
	public static string ParkedSuccessfully = "Parked Successfully ";
    [System.NonSerialized]
	public static string youLoose = "You Loose try again ";
    [System.NonSerialized]
	public static string TimeUp = "TimeUp ";
    [System.NonSerialized]
	public static string LevelCompleted = "Level Completed ";
    [System.NonSerialized]
	public static string Area = "Area ";
    [System.NonSerialized]
	public static string Level = "Level ";

    [System.NonSerialized]
	public static string TiltControl =" Tilt Control ";
    [System.NonSerialized]
	public static string TouchControl =" Touch Control ";
    [System.NonSerialized]
    public static string selectLevel = " Select Level ";
    
    [System.NonSerialized]
	public static string HelpText_1 = "Use Accelerator To Move Vehicle ";
    [System.NonSerialized]
    public static string HelpText_2 = "Use Brake To Stop Vehicle";
    [System.NonSerialized]	
	public static string HelpText_3 = "Change Gare to Move Forward Or Reverse";
    [System.NonSerialized]
	public static string HelpText_4 = "Touch Controls Help";
    [System.NonSerialized]	
	public static string HelpText_5 = "Tilt Controls Help";
    [System.NonSerialized]
	public static string HelpText_6 = "Tilt your device to steer left and right ";
    [System.NonSerialized]
	public static string HelpText_7 = "Touch button to steer left and right";
	
    [System.NonSerialized]
	public static string Pause_String = "G a m e  P a u s e d" ;
    
    [System.NonSerialized]	
	public static string GameOver = "G a m e    O v e r" ;
    
    [System.NonSerialized]	
	public static string selectLanguage = "Select  Language";
    
    [System.NonSerialized]
	public static string BestTime = "Best Time ";
    
     [System.NonSerialized]
	public static string TimeTaken = "Time Taken ";
	
	/// <summary>
	/// lang 0 to 7 selects English, French, German, Dansk, Dutch, Italian, Spanish and Portuguese
	/// in that order. Any other value matches no branch and leaves the current strings in place.
	/// For example, setLanguageStrings(2) replaces all 23 strings with the German text, and a later
	/// call with 0 brings back the English text.
	/// </summary>
	public static void setLanguageStrings(int lang)
{
    if (lang == 0)
    {
        Constant_Strings_English ObjEngStrings = new Constant_Strings_English();
        ObjEngStrings.setLangStrings();
    }
 
    else if (lang == 1)
    {
        Constant_Strings_French ObjFrenStrings = new Constant_Strings_French();
        ObjFrenStrings.setLangStrings();
    }

    else if (lang == 2)
    {
        Constant_Strings_German ObjGermStrings = new Constant_Strings_German();
        ObjGermStrings.setLangStrings();
    }
      
     else if (lang == 3)
    {
        Constant_Strings_Dansk ObjDanskStrings = new Constant_Strings_Dansk();
        ObjDanskStrings.setLangStrings();
    }

       else if (lang == 4)
    {
        Constant_Strings_Dutch ObjDutchStrings = new Constant_Strings_Dutch();
        ObjDutchStrings.setLangStrings();
    }

     else if (lang == 5)
    {
        Constant_Strings_Italian ObjItalianStrings = new Constant_Strings_Italian();
        ObjItalianStrings.setLangStrings();
    }
     
      else if (lang == 6)
    {
        Constant_Strings_Spanish ObjSpanishStrings = new Constant_Strings_Spanish();
        ObjSpanishStrings.setLangStrings();
    }

	  else if (lang == 7)
    {
        Constant_Strings_Portuguese ObjPortStrings = new Constant_Strings_Portuguese();
        ObjPortStrings.setLangStrings();
    }
}

 /// <summary>
 /// Reads the "language" PlayerPrefs key, which falls back to "default" when the key is absent, and
 /// maps it to the index setLanguageStrings expects. Matching is exact and case-sensitive: "fr-ca"
 /// gives 1, but "FR", "en-us", "es-mx" or "default" match nothing and leave SelectLanguage
 /// unchanged.
 /// </summary>
 public static void setSystemLanguage()
 {
 	string language = PlayerPrefs.GetString("language", "default");
	// Only the bare code "en" selects English; regional English codes fall through with no
	// assignment.
	if(language == "en")
	Constant_Init.SelectLanguage = 0;
	else if(language == "fr" || language == "fr-fr" || language == "fr-ca"
	 || language == "fr-ch" || language == "fr-lu" || language == "fr-be")
	Constant_Init.SelectLanguage = 1;
	else if(language == "de" || language == "de-de" || language == "de-at" || language == "de-li"
	 || language == "de-lu" || language == "de-ch")
	Constant_Init.SelectLanguage = 2;
	else if(language == "da")
	Constant_Init.SelectLanguage = 3;
	else if(language == "nl" || language == "nl-nl" || language == "nl-be")
	Constant_Init.SelectLanguage = 4;
	else if(language == "it" || language == "it-it" || language == "it-ch")
	Constant_Init.SelectLanguage = 5;
	else if(language == "es" || language == "es-es")
	Constant_Init.SelectLanguage = 6;
	else if(language == "pt" || language == "pt-pt" || language == "pt-br")
	Constant_Init.SelectLanguage = 7;
 }
}
