/*
 * Drives the gameplay scene through Play, which clears prefs and statics, launches the host and
 * feeds it text commands, then reads back components, textures, on-screen flags and the printed
 * log. Most tests begin with Play.Level, which unlocks a level of area 1 and taps into it.
 * Play.Park followed by Play.Bay enters the two parking triggers in that order, and the wait after
 * them lets the completion sequence reach the result screen. Progress is read from PlayerPrefs
 * keys such as A-1-L-2, with -1 as the default so that a missing key differs from an open level
 * with 0 stars.
 */
using UnityEngine;
using Xunit;

/// <summary>A gameplay scene: help, driving, the clock, parking, crashes, pause, intro, obstacles, sounds.</summary>
public class GameplayTests
{
	/// <summary>
	/// Finds the wheel by object name in the scene that is built at the moment of the call.
	/// </summary>
	private static WheelCollider Wheel(string name)
	{
		return Play.Get<WheelCollider>(name);
	}

	[Fact]
	public void HelpFreezesTheLevelUntilTapped()
	{
		// Play.Start is used here rather than Play.Level(1), because Level taps the help away for
		// level 1 and this test needs the help still up.
		Play.Start();
		Play.Run("tap Area1", "tap Level1");
		// Loading Level1 holds the level at a time scale of 0.001, not 0.
		Assert.Equal(0.001f, Time.timeScale);
		Assert.True(Play.Shown("Help"));
		bool blinked = false;
		// Sixty waits of 0.02 seconds cover 1.2 seconds of host time, and the prompt only has to
		// be hidden in one of them, so the result does not depend on where the blink starts.
		for (int frame = 0; frame < 60; frame++)
		{
			Example.Host.Wait(0.02f);
			blinked |= !Play.Shown("TapToContinue");
		}
		Assert.True(blinked);
		// The wait after the tap gives the scene time to put the time scale back to 1 before it is
		// checked.
		Play.Run("tap Help", "wait 1");
		Assert.Equal(1f, Time.timeScale);
		Assert.False(Play.Shown("Help"));
		Assert.False(Play.Shown("TapToContinue"));
	}

	[Fact]
	public void PedalsSteeringGearsAndCameraDriveTheCar()
	{
		Play.Level(2);
		// First launch leaves MobileControls at 1, which is tilt mode. A tilt of 0.5 gives a steer
		// angle of 20, compared to three decimals.
		Play.Run("tilt 0.5", "press Accelerator", "wait 0.1");
		Assert.Equal(20f, Wheel("FrontLeftWheel").steerAngle, 3);
		Assert.True(Wheel("FrontLeftWheel").motorTorque > 0f);
		// Tapping Gear with the pedal released selects reverse, so the next press gives negative
		// motor torque. After 3 seconds the camera heading lies between 170 and 190 degrees.
		Play.Run("release Accelerator", "tap Gear", "press Accelerator", "wait 3");
		Assert.True(Wheel("FrontRightWheel").motorTorque < 0f);
		Assert.InRange(Play.Get<Transform>("Camera").eulerAngles.y, 170f, 190f);
		Play.Run("release Accelerator", "press Brake", "wait 0.1");
		// Braking puts 10000 on the back wheel, which is half the 20000 hold that parking and
		// time-up apply.
		Assert.Equal(10000f, Wheel("BackLeftWheel").brakeTorque);
		Play.Run("release Brake", "rpm 500", "wait 0.1");
		Assert.Equal(2, Play.Get<PlayerCar_Script>("Car").CurrentGear);
		Play.Run("tap View");
		// Tapping View sets the follow camera's height to 15.
		Assert.Equal(15f, Play.Get<SmoothFollow>("Camera").height);
		// Touch mode steers with the buttons, keyboard mode with the axes.
		PlayerCar_Script.MobileControls = 2;
		Play.Run("press Left", "wait 0.1");
		// A full left press in touch mode gives -40, twice the 20 that a tilt of 0.5 gave. The
		// keyboard axis at 1 gives +40 the other way.
		Assert.Equal(-40f, Wheel("FrontRightWheel").steerAngle);
		PlayerCar_Script.MobileControls = 0;
		Play.Run("axis Horizontal 1", "wait 0.1");
		Assert.Equal(40f, Wheel("FrontLeftWheel").steerAngle);
	}

	[Fact]
	public void TimeOverShowsYouLooseAndHoldsTheCar()
	{
		Play.Level(2);
		// The clock text starts with a space and shows minutes, seconds and steps.
		string printed = Play.Run("wait 1");
		Assert.Equal(" 0 : 20 : 50", Play.Get<GUIText>("Time").text);
		// Forty more seconds run the clock out, and the time-up path asks for an interstitial,
		// which shows up in the log.
		printed = Play.Run("wait 40");
		Assert.Contains("ad: interstitial asked for", printed);
		Assert.True(Play.Shown("YouLoose"));
		// A space is added before comparing, so the title text itself is TimeUp followed by one
		// space.
		Assert.Equal(" TimeUp ", " " + Play.Get<GUIText>("Title").text);
		Assert.Equal("background_result", Play.Texture("Background"));
		Assert.True(Play.Shown("Menu") && Play.Shown("Retry") && !Play.Shown("NextLevel"));
		// Pressing the accelerator after time-up leaves the front wheel held at a brake torque of
		// 20000.
		Play.Run("press Accelerator", "wait 1");
		Assert.Equal(20000f, Wheel("FrontLeftWheel").brakeTorque);
		Play.Run("release Accelerator", "tap Retry");
		// Retry reloads the same scene. An area 1 level sits at scene index level plus one, so
		// level 2 is index 3.
		Assert.Equal(3, Application.loadedLevel);
		Assert.False(Play.Shown("YouLoose"));
	}

	[Fact]
	public void ParkingCompletesTheLevelAndOpensTheNext()
	{
		Play.Level(1);
		// Three seconds after the bay trigger is entered, the car is held and the Parked
		// Successfully banner is up.
		string printed = Play.Run(Play.Park, Play.Bay, "wait 3");
		Assert.Equal(20000f, Wheel("FrontLeftWheel").brakeTorque);
		Assert.Equal(" Parked Successfully ", Play.Get<GUIText>("Banner").text);
		// Twelve more seconds bring up the result screen, and pressing the accelerator there still
		// leaves the wheels held.
		printed += Play.Run("wait 12", "press Accelerator", "wait 1");
		Assert.Equal(20000f, Wheel("BackRightWheel").brakeTorque);
		Assert.Contains("sound: engine power down", printed);
		Assert.Equal("Level Completed ", Play.Get<GUIText>("Title").text);
		Assert.Equal("background_result", Play.Texture("Background"));
		Assert.True(Play.Shown("Menu") && Play.Shown("Restart") && Play.Shown("NextLevel"));
		Assert.True(Play.Shown("Star1") && Play.Shown("Star2") && Play.Shown("Star3"));
		Assert.Equal(60f, Play.Get<GUITexture>("Star3").pixelInset.width);
		// Level 1 stores 3 stars, and level 2 is unlocked with 0, the value of an open level with
		// no stars.
		Assert.Equal(3, PlayerPrefs.GetInt("A-1-L-1", -1));
		Assert.Equal(0, PlayerPrefs.GetInt("A-1-L-2", -1));
		// On a first run the best time is the time just used.
		Assert.Equal(Play.Get<GUIText>("Time").text, Play.Get<GUIText>("BestTime").text);
		// The car is held once, by OnTriggerEnter here, with no interstitial of its own; the result screen asks for two.
		Assert.Equal(2, printed.Split("ad: interstitial asked for").Length - 1);
		Play.Run("tap NextLevel");
		Assert.Equal(3, Application.loadedLevel);
	}

	/// <summary>
	/// Idle time before parking uses up clock seconds: 0, 12, 22 and 38 idle seconds give 3, 2, 1
	/// and 0 stars. Star3 and Star1 are shown only at the counts they stand for.
	/// </summary>
	[Theory]
	[InlineData(0f, 3)]
	[InlineData(12f, 2)]
	[InlineData(22f, 1)]
	[InlineData(38f, 0)]
	public void StarsFollowTheClockSecondsUsed(float idle, int stars)
	{
		Play.Level(2);
		Play.Run("wait " + idle, Play.Park, Play.Bay, "wait 15");
		Assert.Equal(stars, PlayerPrefs.GetInt("A-1-L-2", -1));
		Assert.Equal(stars > 2, Play.Shown("Star3"));
		Assert.Equal(stars > 0, Play.Shown("Star1"));
	}

	[Fact]
	public void BestTimeIsReplacedByAFasterRunAndKeptAfterASlowerOne()
	{
		Play.Level(2);
		Play.Run("wait 10", Play.Park, Play.Bay, "wait 15");
		// Ten idle seconds store a best of 6 seconds, and parking at once stores 1. A later slower
		// run keeps the 1.
		Assert.Equal(6, PlayerPrefs.GetInt("A-1-L-2-BestSeconds", -1));
		Play.Run("tap Restart", Play.Park, Play.Bay, "wait 15");
		Assert.Equal(1, PlayerPrefs.GetInt("A-1-L-2-BestSeconds", -1));
		Play.Run("tap Restart", "wait 10", Play.Park, Play.Bay, "wait 15");
		Assert.Equal(1, PlayerPrefs.GetInt("A-1-L-2-BestSeconds", -1));
		// The best time text has no leading space, unlike the live clock.
		Assert.StartsWith("0 : 1 : ", Play.Get<GUIText>("BestTime").text);
	}

	/// <summary>A fresh start where area 1's level 2 is open and has a clock of some minutes and 1 second, whose minutes restart the seconds at 59.</summary>
	private static void MinuteClockLevel(int minutes)
	{
		// After Play.Start, buildScene is replaced, so each later scene build runs the usual build
		// and then, when a Car exists, overwrites its clock fields. Menu scenes have no Car and
		// stay unchanged.
		Play.Start();
		// Level 2 is unlocked by hand because this helper takes the place of Play.Level.
		PlayerPrefs.SetInt("A-1-L-2", 0);
		Engine.buildScene = index =>
		{
			Example.Scenes.Build(index);
			GameObject car = Engine.objects.Find(gameObject => gameObject.name == "Car");
			if (car != null)
			{
				ParkingColliderScript clock = car.GetComponent<ParkingColliderScript>();
				clock.min = minutes;
				clock.sec = 1;
				clock.level_wise_minute_Flag = true;
			}
		};
	}

	[Fact]
	public void MinuteClockCountsTheTimeUsedAcrossAMinuteAndKeepsTheWholeRecord()
	{
		// Parked at 1 : 59 : 48 of 2 : 1 : 100, after the minute rolled over: 1 second 52 steps used.
		MinuteClockLevel(2);
		// The level is entered by taps so that the buildScene hook set above changes the Car of
		// the level scene.
		Play.Run("tap Area1", "tap Level2", "wait 1", Play.Park, Play.Bay, "wait 15");
		Assert.Equal("0 : 1 : 52", Play.Get<GUIText>("Time").text);
		Assert.Equal("0 : 1 : 52", Play.Get<GUIText>("BestTime").text);
		// A time used of 1 second and 52 steps still earns 3 stars.
		Assert.Equal(3, PlayerPrefs.GetInt("A-1-L-2", -1));
		// A run over a minute does not beat a record of 30 seconds, even with fewer seconds and steps.
		MinuteClockLevel(3);
		PlayerPrefs.SetInt("A-1-L-2-BestMinutes", 0);
		PlayerPrefs.SetInt("A-1-L-2-BestSeconds", 30);
		PlayerPrefs.SetInt("A-1-L-2-BestSteps", 50);
		// Waiting 120 seconds on a clock of 3 minutes and 1 second leaves a time used of just over
		// a minute, shown as 1 : 2.
		Play.Run("tap Area1", "tap Level2", "wait 120", Play.Park, Play.Bay, "wait 15");
		Assert.StartsWith("1 : 2 : ", Play.Get<GUIText>("Time").text);
		Assert.Equal("0 : 30 : 50", Play.Get<GUIText>("BestTime").text);
		Assert.Equal(50, PlayerPrefs.GetInt("A-1-L-2-BestSteps", -1));
	}

	[Fact]
	public void LevelTenOpensTheNextAreaAndItsFirstLevel()
	{
		// Completing level 10 opens area 2 and its level 1 with 0, and sets selectedArea to 2.
		Play.Level(10);
		Play.Run(Play.Park, Play.Bay, "wait 15");
		Assert.Equal(0, PlayerPrefs.GetInt("A-2", -1));
		Assert.Equal(0, PlayerPrefs.GetInt("A-2-L-1", -1));
		Assert.Equal(2, SelectAeraScript.selectedArea);
		Play.Run("tap NextLevel");
		// Index 12 comes right after the area 1 levels, which take indices 2 to 11.
		Assert.Equal(12, Application.loadedLevel);
		Assert.Equal(" Area 2  Level 1", Play.Get<GUIText>("Banner").text);
	}

	[Fact]
	public void RestartAfterCompletingUndoesTheUnlock()
	{
		Play.Level(2);
		Play.Run(Play.Park, Play.Bay, "wait 15");
		Assert.Equal(0, PlayerPrefs.GetInt("A-1-L-3", -1));
		// Restart removes A-1-L-3 again, so GetInt falls back to -1, and reloads the level 2 scene
		// at index 3 with Level still 2.
		Play.Run("tap Restart");
		Assert.Equal(-1, PlayerPrefs.GetInt("A-1-L-3", -1));
		Assert.Equal(2, LevelOpeningScript.Level);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void WrongHeadingShrinksTheBarOnceAndBlocksParking()
	{
		Play.Level(2);
		// Entering the bay at heading 90 shrinks the bar to 12, leaves the car unheld and keeps
		// count at 0.
		Play.Run(Play.Park, "heading 90", Play.Bay, "wait 5");
		GUITexture bar = Play.Get<GUITexture>("ParkingBar");
		Assert.Equal(12f, bar.pixelInset.width);
		Assert.NotEqual(20000f, Wheel("FrontLeftWheel").brakeTorque);
		Assert.Equal(0, Play.Get<parkingBarScript>("ParkingBar").count);
		// Leaving the bay and entering it again at the same wrong heading takes the width from 12
		// to -36, a further 48.
		Play.Run("exit Parking_Place_Inside_Collider", Play.Bay, "wait 2");
		Assert.Equal(-36f, bar.pixelInset.width);
		// Turning to heading 180 while inside brings the width back to 12.
		Play.Run("heading 180", "wait 2.5");
		Assert.Equal(12f, bar.pixelInset.width);
	}

	[Fact]
	public void CrashSlidesCrashedInBrakesAndBlocksParking()
	{
		Play.Level(2);
		// Hitting Collider while accelerating plays the hit sound, asks for an interstitial and
		// shows the Crashed banner.
		string printed = Play.Run("press Accelerator", "enter Collider", "wait 0.2");
		Assert.Contains("sound: hit", printed);
		Assert.Contains("ad: interstitial asked for", printed);
		Assert.Equal(" Crashed ", Play.Get<GUIText>("Banner").text);
		Assert.True(Play.Shown("Banner"));
		Play.Run("wait 1");
		// One second after the crash, the brake torque is 6000, which is lower than the 20000
		// hold.
		Assert.Equal(6000f, Wheel("FrontLeftWheel").brakeTorque);
		Play.Run("release Accelerator", Play.Park, Play.Bay, "wait 5");
		// After a crash, entering both triggers does not mark the car as inside the bay.
		Assert.False(Play.Get<ParkingColliderScript>("Car").InsideParking_PlaceFlag);
		// Once the time is over, a hit is ignored.
		Play.Level(2);
		// Forty-one seconds matches the 1 plus 40 that ran the clock out in the time-up test.
		Play.Run("wait 41");
		Assert.DoesNotContain("sound: hit", Play.Run("enter Collider", "wait 2"));
	}

	[Fact]
	public void PauseFreezesAndResumeBringsTheBarBack()
	{
		Play.Level(2);
		// Pausing asks for an interstitial, sets the time scale to 0 and deactivates the parking
		// bar object.
		string printed = Play.Run(Play.Park, "tap Pause");
		Assert.Contains("ad: interstitial asked for", printed);
		Assert.Equal(0f, Time.timeScale);
		Assert.Equal("G a m e  P a u s e d", Play.Get<GUIText>("Title").text);
		Assert.Equal("background_paused", Play.Texture("Background"));
		Assert.True(Play.Shown("Menu") && Play.Shown("Restart") && Play.Shown("Resume"));
		Assert.False(Play.Get<GUITexture>("ParkingBar").gameObject.activeSelf);
		string clock = Play.Get<GUIText>("Time").text;
		// Two seconds of waiting while paused leave the clock text unchanged.
		Play.Run("wait 2");
		Assert.Equal(clock, Play.Get<GUIText>("Time").text);
		Play.Run("tap Resume");
		Assert.Equal(1f, Time.timeScale);
		Assert.True(Play.Shown("ParkingBar") && Play.Shown("Time"));
		Assert.False(Play.Shown("Background") || Play.Shown("Title") || Play.Shown("Resume") || Play.Shown("Menu"));
		// A second pause shows the title where the first did.
		float titleHeight = Play.Get<GUIText>("Title").pixelOffset.y;
		Play.Run("tap Pause");
		Assert.Equal(titleHeight, Play.Get<GUIText>("Title").pixelOffset.y);
	}

	[Fact]
	public void IntroSlidesTheLevelNameAndUsesTheLanguage()
	{
		// German is launched, and level 2 is stored with 2 stars, which selects the runner_2_stars
		// texture.
		Play.Start("de");
		PlayerPrefs.SetInt("A-1-L-2", 2);
		Play.Run("tap Area1", "tap Level2");
		GUIText banner = Play.Get<GUIText>("Banner");
		// The banner is built from the language's Area and Level words.
		Assert.Equal(" " + ConstantStrings.Area + "1  " + ConstantStrings.Level + "2", banner.text);
		Play.Run("wait 0.1");
		// One tenth of a second in, the banner is still sliding, between 440 and 550 pixels up.
		// Three seconds later it is disabled.
		Assert.InRange(banner.pixelOffset.y, 440f, 550f);
		Play.Run("wait 3");
		Assert.False(banner.enabled);
		Assert.Equal("runner_2_stars", Play.Texture("TimeRunner"));
		Play.Run("tap Pause");
		Assert.Equal("Spiel angehalten ", Play.Get<GUIText>("Title").text);
	}

	[Fact]
	public void ObstacleFollowsWaypointsAndCameraOrbitsOnComplete()
	{
		Play.Level(2);
		Transform obstacle = Play.Get<Transform>("Obstacle");
		Play.Run("wait 0.5");
		// Half a second of travel puts the obstacle at z 12.5. The rotate1 trigger then turns it
		// to 25 degrees within half a second.
		Assert.Equal(12.5f, obstacle.position.z, 3);
		Play.Run("enter rotate1 Obstacle", "wait 0.5");
		Assert.Equal(25f, obstacle.eulerAngles.y, 1);
		Play.Run("wait 1");
		// Comparing the ToString text allows small float drift, since each part is printed with
		// one decimal.
		Assert.Equal("(16.0, 0.0, 17.0)", obstacle.position.ToString());
		Play.Run(Play.Park, Play.Bay, "wait 3");
		// Three seconds after parking, Rotate_Camer is enabled. Four more seconds enable
		// RotateAroundAnObject, and the camera heading then changes within one second.
		Assert.True(Play.Get<Rotate_Camer>("Camera").enabled);
		Play.Run("wait 4");
		Assert.True(Play.Get<RotateAroundAnObject>("Camera").enabled);
		float heading = Play.Get<Transform>("Camera").eulerAngles.y;
		Play.Run("wait 1");
		Assert.NotEqual(heading, Play.Get<Transform>("Camera").eulerAngles.y);
	}

	[Fact]
	public void ButtonsStartCrashAndCompletePlayTheirSoundsAndTheAdIsMadeOnce()
	{
		Play.Start();
		PlayerPrefs.SetInt("A-1-L-2", 0);
		// The AdMob clone exists after launch and is no longer found once Level2 has loaded, even
		// after going Back and into Area1 again.
		Assert.NotNull(Engine.objects.Find(gameObject => gameObject.name == "AdMob(Clone)"));
		string printed = Play.Run("tap Area1", "tap Back", "tap Area1", "tap Level2");
		Assert.Null(Engine.objects.Find(gameObject => gameObject.name == "AdMob(Clone)"));
		Assert.Contains("sound: click", printed);
		Assert.Contains("sound: engine start", printed);
		Assert.Contains("sound: area text", printed);
		printed = Play.Run(Play.Park, Play.Bay, "wait 8");
		Assert.Contains("sound: engine power down", printed);
		Assert.Contains("ad: interstitial asked for", printed);
	}
}
