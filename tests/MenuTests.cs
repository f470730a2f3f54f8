/*
 * Drives the first scene and the level scene through Play: launching with or without a language,
 * tapping areas and levels, toggling controls and going back to scene 0. Scene index 0 selects an
 * area, 1 selects a level, and an area 1 level loads at its number plus one. Progress is checked
 * in PlayerPrefs, where -1 stands for a missing, locked key.
 */
using UnityEngine;
using Xunit;

/// <summary>FirstScene and LevelScene: first launch, language, areas, levels, controls, navigation.</summary>
public class MenuTests
{
	[Fact]
	public void FirstLaunchUnlocksAreaOneAndItsFirstLevelOnce()
	{
		Play.Start();
		Assert.Equal(0, PlayerPrefs.GetInt("A-1", -1));
		Assert.Equal(0, PlayerPrefs.GetInt("A-1-L-1", -1));
		// The first launch also sets IsFirstTime to 0 and starts MobileControls in tilt mode, 1.
		Assert.Equal(0, PlayerPrefs.GetInt("IsFirstTime", -1));
		Assert.Equal(-1, PlayerPrefs.GetInt("A-1-L-2", -1));
		Assert.Equal(1, PlayerCar_Script.MobileControls);
		// A later start keeps the progress it finds.
		PlayerPrefs.SetInt("A-1-L-1", 2);
		// Launching through the host without Play.Start keeps PlayerPrefs, so the 2 stored for
		// level 1 survives.
		Example.Host.Launch(null);
		Assert.Equal(2, PlayerPrefs.GetInt("A-1-L-1", -1));
		// With deleteAllKeys set, saved progress is wiped.
		DeleteAllKeys keys = Play.Get<DeleteAllKeys>("DeleteAllKeys");
		keys.deleteAllKeys = true;
		// Awake is called directly after the flag is set, because the scene has already woken up.
		keys.Awake();
		Assert.Equal(-1, PlayerPrefs.GetInt("A-1-L-1", -1));
	}

	[Fact]
	public void SavedLanguageIsShownAndAnUnknownOneLeavesEnglish()
	{
		Play.Start("fr");
		Assert.Equal("sélectionner région ", Play.Get<GUIText>("SelectArea").text);
		Play.Run("tap Area1");
		Assert.Equal(" sélectionner niveau ", Play.Get<GUIText>("SelectLevel").text);
		Assert.Equal(" Tilt contrôle ", Play.Get<GUIText>("TiltLabel").text);
		Play.Start("xx");
		Assert.Equal("Select Area ", Play.Get<GUIText>("SelectArea").text);
	}

	[Fact]
	public void UnlockedAreaGlowsThenLoadsLevelScene()
	{
		Play.Start();
		Play.Run("press Area1");
		Assert.Equal("area1_glow", Play.Texture("Area1"));
		// Pressing an unlocked area shows its glow texture and sets setvalue to its number. The
		// scene loads on release.
		Assert.Equal(1, LevelOpeningScript.setvalue);
		Play.Run("release Area1");
		Assert.Equal(1, Application.loadedLevel);
	}

	[Fact]
	public void LockedAreaOnlySwapsItsLockTextures()
	{
		Play.Start();
		Play.Run("press Area2");
		Assert.Equal("area2_lock_glow", Play.Texture("Area2"));
		Play.Run("release Area2");
		Assert.Equal("area2_lock", Play.Texture("Area2"));
		// A locked area only swaps between its two lock textures, stays on scene 0 and keeps
		// selectedArea at 1.
		Assert.Equal(0, Application.loadedLevel);
		Assert.Equal(1, SelectAeraScript.selectedArea);
	}

	[Fact]
	public void LevelsShowTheirStarsAndOnlyUnlockedOnesLoad()
	{
		Play.Start();
		PlayerPrefs.SetInt("A-1-L-2", 3);
		PlayerPrefs.SetInt("A-1-L-3", 1);
		Play.Run("tap Area1");
		// Each level texture follows its stored value: 0 is plain, 3 and 1 pick star textures, and
		// a missing key shows the lock.
		Assert.Equal("level", Play.Texture("Level1"));
		Assert.Equal("level_3_stars", Play.Texture("Level2"));
		Assert.Equal("level_1_star", Play.Texture("Level3"));
		Assert.Equal("level_lock", Play.Texture("Level4"));
		// Tapping a locked level keeps scene 1. An open level loads index 3 and sets Level to 2.
		Play.Run("tap Level4");
		Assert.Equal(1, Application.loadedLevel);
		Play.Run("tap Level2");
		Assert.Equal(3, Application.loadedLevel);
		Assert.Equal(2, LevelOpeningScript.Level);
	}

	[Fact]
	public void ControlButtonsChooseTiltOrTouch()
	{
		Play.Start();
		Play.Run("tap Area1", "tap Touch");
		Assert.Equal(2, PlayerCar_Script.MobileControls);
		Assert.Equal("touch_on", Play.Texture("Touch"));
		Assert.Equal("tilt_off", Play.Texture("Tilt"));
		Play.Run("tap Tilt");
		Assert.Equal(1, PlayerCar_Script.MobileControls);
		Assert.Equal("tilt_on", Play.Texture("Tilt"));
		Assert.Equal("touch_off", Play.Texture("Touch"));
	}

	[Fact]
	public void HelpToggleShowsTheHelpOfTheModeItSets()
	{
		Play.Level(1);
		Play.Run("tap HelpControls");
		// Each tap on HelpControls flips between touch, 2, and tilt, 1, and sets the help title to
		// that mode's text.
		Assert.Equal(2, PlayerCar_Script.MobileControls);
		Assert.Equal(ConstantStrings.HelpText_4, Play.Get<GUIText>("HelpTitle").text);
		Assert.Equal(ConstantStrings.HelpText_7, Play.Get<GUIText>("HelpSteer").text);
		Play.Run("tap HelpControls");
		Assert.Equal(1, PlayerCar_Script.MobileControls);
		Assert.Equal(ConstantStrings.HelpText_5, Play.Get<GUIText>("HelpTitle").text);
	}

	[Fact]
	public void BackAndMenuGoToFirstSceneShowingTheLoadingTexture()
	{
		Play.Start();
		Play.Run("tap Area1", "press Back");
		Play.Run("release Back");
		Assert.Equal(0, Application.loadedLevel);
		Play.Level(2);
		Play.Run("tap Pause");
		MainMenuScript menu = Play.Get<MainMenuScript>("Menu");
		// Host.Run is called directly, which skips Play.Run's checks on the printed text.
		Example.Host.Run("press Menu");
		Example.Host.Run("release Menu");
		Assert.Equal(0, Application.loadedLevel);
		// The loading texture is read through the menu reference taken while paused.
		Assert.True(menu.LoadingTexture.enabled);
	}
}
