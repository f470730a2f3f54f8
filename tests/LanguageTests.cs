/*
 * Stores a language code in PlayerPrefs, has ConstantStrings read it into
 * Constant_Init.SelectLanguage, then fills the texts for that index. The codes fr-ca, de and pt-br
 * give indices 1, 2 and 7, and index 0 gives the English strings.
 */
using UnityEngine;
using Xunit;

public class LanguageTests
{
	[Theory]
	[InlineData("fr-ca", 1, "sélectionner région ")]
	[InlineData("de", 2, "Selec t Bereich ")]
	[InlineData("pt-br", 7, "selecionar área  ")]
	public void SavedLanguageTurnsTheTextsIntoIt(string language, int index, string selectArea)
	{
		PlayerPrefs.SetString("language", language);
		ConstantStrings.setSystemLanguage();
		ConstantStrings.setLanguageStrings(Constant_Init.SelectLanguage);
		Assert.Equal(index, Constant_Init.SelectLanguage);
		Assert.Equal(selectArea, ConstantStrings.SelectArea);
		// A code that no branch names leaves the index as it was.
		PlayerPrefs.SetString("language", "en-us");
		ConstantStrings.setSystemLanguage();
		Assert.Equal(index, Constant_Init.SelectLanguage);
		ConstantStrings.setLanguageStrings(0);
		Assert.Equal("Select Area ", ConstantStrings.SelectArea);
	}
}
