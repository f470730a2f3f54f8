/*
 * Supplies the scene callbacks that Host hands to Engine. Name maps a build index to a scene name,
 * and Build creates that scene's objects: index 0 is the area menu, 1 is the level menu, and each
 * later index is one level of one area. Every builder makes objects through Make so that Engine
 * updates them, adds the game's scripts and fills their public fields by hand. Picture and Label
 * make on-screen elements, Art makes named 1 x 1 textures and Audio makes the sound object. In a
 * gameplay scene the car's ParkingColliderScript is the hub: the camera scripts, result screen,
 * stars, parking bar and menu buttons are handed to it, and most buttons get it back. The
 * constants above set every level's clock, star limits and bay headings alike.
 */
using UnityEngine;

namespace Example
{
	/// <summary>
	/// The game's scenes, built in code from its own scripts and wired as the engine's scenes would be.
	/// Textures and sounds are blank placeholders that carry only a name.
	/// </summary>
	public static class Scenes
	{
		/// <summary>Every level's clock: 20 clock seconds of 100 fixed steps each (40 s).</summary>
		public const int ClockSeconds = 20;

		/// <summary>Clock seconds used for three, two and one stars.</summary>
		public const int ThreeStarSeconds = 5, TwoStarSeconds = 10, OneStarSeconds = 20;

		/// <summary>Accepted headings in the bay, as three inclusive windows: north (split across 0) and south.</summary>
		public static readonly int[] Headings = { 0, 10, 170, 190, 350, 360 };

		/// <summary>
		/// There are 2 x 10 = 20 gameplay scenes, at build indices 2 to 21.
		/// </summary>
		public const int Areas = 2, LevelsPerArea = 10;

		/// <summary>
		/// For example, index 13 gives (11 / 10) + 1 = 2 and 11 % 10 + 1 = 2, so "Area2Level2".
		/// Index 22, or any negative index, gives null; the null at 22 is what ends
		/// Engine.sceneIndex's scan.
		/// </summary>
		public static string Name(int index)
		{
			if (index == 0)
				return "FirstScene";
			if (index == 1)
				return "LevelScene";
			if (index < 2 || index >= 2 + Areas * LevelsPerArea)
				return null;
			return "Area" + ((index - 2) / LevelsPerArea + 1) + "Level" + ((index - 2) % LevelsPerArea + 1);
		}

		/// <summary>
		/// No range check is made here, because Engine.Load calls this only after Name returned a
		/// name. For example, index 2 builds area 1, level 1.
		/// </summary>
		public static void Build(int index)
		{
			if (index == 0)
				FirstScene();
			else if (index == 1)
				LevelScene();
			else
				Gameplay((index - 2) / LevelsPerArea + 1, (index - 2) % LevelsPerArea + 1);
		}

		private static void FirstScene()
		{
			Make("DeleteAllKeys").AddComponent<DeleteAllKeys>().MobileControls = 1;
			Make("SetDefaultValues").AddComponent<SetDefaultValues>();
			Audio();
			// The ad object is a prefab: it is not in the scene until InstantiateAd copies it.
			Make("InstantiateAd").AddComponent<InstantiateAd>().Ad_Mob = new GameObject("AdMob").transform;
			GUIText title = Label("SelectArea", true);
			// The loading picture starts hidden, and all buttons of the scene share it.
			GUITexture loading = Picture("Loading", "loading", false);
			for (int area = 1; area <= Areas; area++)
			{
				// Every area button starts with its locked texture. thisAreaValue is the area's
				// first level counted across all areas: area 2 gives (2 - 1) * 10 + 1 = 11.
				SelectAeraScript button = Picture("Area" + area, "area" + area + "_lock", true).gameObject.AddComponent<SelectAeraScript>();
				button.AreaValue = area;
				button.thisAreaValue = (area - 1) * LevelsPerArea + 1;
				// The two-texture arrays hold the glow texture first and the plain one second.
				button.selectAeraTexture = Art("area" + area + "_glow", "area" + area);
				button.lockSelectAreaTexture = Art("area" + area + "_lock_glow", "area" + area + "_lock");
				button.LoadingTexture = loading;
				button.selectArea = title;
			}
		}

		private static void LevelScene()
		{
			Audio();
			GUITexture loading = Picture("Loading", "loading", false);
			for (int level = 1; level <= LevelsPerArea; level++)
			{
				LevelOpeningScript button = Picture("Level" + level, "level_lock", true).gameObject.AddComponent<LevelOpeningScript>();
				button.LevelValue = level;
				button.levelTexture_Normal = Art("level")[0];
				button.levelTexture_Glow = Art("level_glow")[0];
				button.lock_levelTexture_Normal = Art("level_lock")[0];
				button.lock_levelTexture_Glow = Art("level_lock_glow")[0];
				button.levelTexture_Star_1 = Art("level_1_star")[0];
				button.levelTexture_Star_2 = Art("level_2_stars")[0];
				button.levelTexture_Star_3 = Art("level_3_stars")[0];
				button.LoadingTexture = loading;
			}
			// Tilt starts with its on texture and Touch with its off texture. Each mode button
			// holds the other button's GUITexture, and the pairs of textures mirror each other.
			GUITexture tilt = Picture("Tilt", "tilt_on", true);
			GUITexture touch = Picture("Touch", "touch_off", true);
			TiltControlButtonScripts tiltButton = tilt.gameObject.AddComponent<TiltControlButtonScripts>();
			tiltButton.CorrectTexture = Art("tilt_on")[0];
			tiltButton.WrongTexture = Art("touch_off")[0];
			tiltButton.TouchGUITexture = touch;
			TouchControlButtonScripts touchButton = touch.gameObject.AddComponent<TouchControlButtonScripts>();
			touchButton.CorrectTexture = Art("touch_on")[0];
			touchButton.WrongTexture = Art("tilt_off")[0];
			touchButton.TiltGUITexture = tilt;
			touchButton.selectLevelGuiText = Label("SelectLevel", true);
			touchButton.tiltControlText = Label("TiltLabel", true);
			touchButton.TouchControlText = Label("TouchLabel", true);
			To_Load_Scene back = Picture("Back", "back", true).gameObject.AddComponent<To_Load_Scene>();
			back.texture = Art("back_glow", "back");
			// "FirstScene" is the name that Name gives index 0.
			back.levelname = "FirstScene";
			back.LoadingGuiTexture = loading;
		}

		private static void Gameplay(int area, int level)
		{
			// Help is shown only in the first level of each area.
			bool help = level == 1;
			// Engine runs Awake in the order in which objects were made, and runs every Awake
			// before any Start. So AdjustGUI.Awake sets hmult and wmult before any later script's
			// Awake or Start.
			Make("Interface").AddComponent<InterfaceBw_JsAndCs>();
			Make("Constants").AddComponent<ConstantScript>();
			Audio();
			AdjustGUI adjust = Make("AdjustGUI").AddComponent<AdjustGUI>();
			GUITexture loading = Picture("Loading", "loading", false);

			GameObject car = Make("Car");
			car.tag = "Player";
			car.AddComponent<Rigidbody>();
			// The driving script and the parking script sit on the same car and share the same
			// four wheels.
			PlayerCar_Script player = car.AddComponent<PlayerCar_Script>();
			ParkingColliderScript parking = car.AddComponent<ParkingColliderScript>();
			// The wheels are separate objects, not children of the car, and Host finds them by
			// these names.
			WheelCollider[] wheels = { Make("FrontLeftWheel").AddComponent<WheelCollider>(), Make("FrontRightWheel").AddComponent<WheelCollider>(),
				Make("BackLeftWheel").AddComponent<WheelCollider>(), Make("BackRightWheel").AddComponent<WheelCollider>() };
			player.FrontLeftWheel = parking.FrontLeftWheel = wheels[0];
			player.FrontRightWheel = parking.FrontRightWheel = wheels[1];
			player.BackLeftWheel = parking.BackLeftWheel = wheels[2];
			player.BackRightWheel = parking.BackRightWheel = wheels[3];
			// Six ratios, the first one the largest.
			player.GearRatio = new float[] { 4.31f, 2.71f, 1.88f, 1.41f, 1.13f, 0.93f };
			player.parkingColliderScript = parking;

			GameObject camera = Make("Camera");
			// The camera starts 5 up and 7 back, the same height and distance as the normal view
			// set below.
			camera.transform.position = new Vector3(0f, 5f, -7f);
			SmoothFollow follow = camera.AddComponent<SmoothFollow>();
			follow.target = car.transform;
			RotateAroundAnObject around = camera.AddComponent<RotateAroundAnObject>();
			around.target = car.transform;
			// Both orbit scripts start off. CameraScript switches the second one on once its flag
			// is set.
			around.enabled = false;
			Rotate_Camer orbit = camera.AddComponent<Rotate_Camer>();
			orbit.target = car.transform;
			orbit.levelWiseRotateValue = 30;
			orbit.enabled = false;
			CameraScript cameraScript = camera.AddComponent<CameraScript>();
			cameraScript.rotateCamera = orbit;
			parking.cubeCameraScript = cameraScript;
			parking.rotateAroundChashScript = around;
			parking.rotateCameraChashScript = orbit;
			parking.protectCamerScipt = camera.AddComponent<ProtectCameraFromWallClip>();
			// The driving script and the parking script share one AudioSource on the camera.
			player.MainCamera_audioSource = parking.mainCamera_audioSource = camera.AddComponent<AudioSource>();

			parking.adjustguiscr = adjust;
			parking.time_Guitext = Label("Time", true);
			parking.timeRunnerGuiTexture = Picture("TimeRunner", "runner_empty", true);
			parking.timeRunnerempty = Art("runner_empty")[0];
			parking.timeRunner1 = Art("runner_1_star")[0];
			parking.timeRunner2 = Art("runner_2_stars")[0];
			parking.timeRunner3 = Art("runner_3_stars")[0];
			GUIText banner = Label("Banner", false);
			parking.GuiTextUp_DownScript = banner.gameObject.AddComponent<GuiTextUp_Down>();
			parking.GuiTextUp_DownScript.adjustGui = adjust;
			// The empty texture name leaves the background with a blank texture until a script
			// sets one.
			parking.levelORcrashedOrTimeOver_BG = Picture("Background", "", false);
			parking.for_Pu_LC_TU_GO = Label("Title", false);
			parking.gameOver_PauseLevel_Compelete_TimeUpTextures = Art("background_result", "background_paused");
			parking.CurrentTimeText = Label("TimeTakenLabel", false);
			parking.BextTimeText = Label("BestTimeLabel", false);
			parking.bestTime = Label("BestTime", false);
			parking.you_looseText = Label("YouLoose", false);
			parking.Star1 = Picture("Star1", "star", false);
			parking.Star2 = Picture("Star2", "star", false);
			parking.Star3 = Picture("Star3", "star", false);
			// Each star's pixelInset is 60 wide. With wmult 2 on a 960 x 640 screen, decreaseWidth
			// steps 120, 112 … 64 over 8 frames and then sets the width back to 60.
			parking.decreaseStar1Width = parking.Star1.gameObject.AddComponent<decreasingWidthScript>();
			parking.decreaseStar2Width = parking.Star2.gameObject.AddComponent<decreasingWidthScript>();
			parking.decreaseStar3Width = parking.Star3.gameObject.AddComponent<decreasingWidthScript>();

			player.arrowGameObject = Picture("Arrow", "arrow", true).gameObject;
			parking.ParkingBarGuiTexture = Picture("ParkingBar", "bar_0", true);
			parking.barGameObject = player.parkingBarGameObject = parking.ParkingBarGuiTexture.gameObject;
			// An inactive object is neither woken nor updated by Engine, so the bar script stays
			// idle until the object is set active.
			parking.barGameObject.SetActive(false);
			parking.parkingbar_Script = parking.barGameObject.AddComponent<parkingBarScript>();
			parking.parkingbar_Script.parkingColliderScript = parking;
			// There must be five textures, because parkingBarScript indexes them by a count from 0
			// to 4; a full bar takes four half-second steps, about 2 s.
			parking.parkingbar_Script.barTextures = Art("bar_0", "bar_1", "bar_2", "bar_3", "bar_4");

			parking.sec = ClockSeconds;
			parking.monosec = 100;
			parking.reintiliazetheValueofSec = 59;
			// Best times are kept per level: area 1, level 3 gives "A-1-L-3-BestMinutes", and so
			// on.
			parking.levelWise_minuteKeys = "A-" + area + "-L-" + level + "-BestMinutes";
			parking.levelWise_secondsKeys = "A-" + area + "-L-" + level + "-BestSeconds";
			parking.levelWise_monoSeconds = "A-" + area + "-L-" + level + "-BestSteps";
			parking.threeStar_sec_value = ThreeStarSeconds;
			parking.twoStar_sec_value = TwoStarSeconds;
			parking.oneStar_sec_value = OneStarSeconds;
			// The windows go over in order: rotateValue1 and 2 take 0 and 10, 3 and 4 take 170 and
			// 190, and 5 and 6 take 350 and 360.
			parking.rotateValue1 = Headings[0];
			parking.rotateValue2 = Headings[1];
			parking.rotateValue3 = Headings[2];
			parking.rotateValue4 = Headings[3];
			parking.rotateValue5 = Headings[4];
			parking.rotateValue6 = Headings[5];
			parking.PlayerCarTransform = car.transform;
			parking.particle_efect1 = Make("Particles1").AddComponent<ParticleSystem>();
			parking.particle_efect2 = Make("Particles2").AddComponent<ParticleSystem>();
			parking.particle_efect3 = Make("Particles3").AddComponent<ParticleSystem>();
			parking.particle_efect4 = Make("Particles4").AddComponent<ParticleSystem>();

			PauseButton pause = Picture("Pause", "pause", true).gameObject.AddComponent<PauseButton>();
			pause.PauseButtonTexture = Art("pause_glow", "pause");
			pause.parkingcollider_Script = parking;
			// Resume and the result-screen buttons below start hidden, and each one is also stored
			// on the parking script.
			ResumeScript resume = (parking.ResumeButton = Picture("Resume", "resume", false)).gameObject.AddComponent<ResumeScript>();
			resume.ResumeButtonTexture = Art("resume_glow", "resume");
			resume.parkingcollider_Script = parking;
			MainMenuScript menu = (parking.MenuButton = Picture("Menu", "menu", false)).gameObject.AddComponent<MainMenuScript>();
			menu.MainMenuButtonTexture = Art("menu_glow", "menu");
			menu.LoadingTexture = loading;
			RetryScript retry = (parking.RetryButton = Picture("Retry", "retry", false)).gameObject.AddComponent<RetryScript>();
			retry.RetryButtonTexture = Art("retry_glow", "retry");
			retry.parkingcollider_Script = parking;
			retry.LoadingTexture = loading;
			RestartScript restart = (parking.RestartButton = Picture("Restart", "restart", false)).gameObject.AddComponent<RestartScript>();
			restart.RestarButtonTexture = Art("restart_glow", "restart");
			restart.parkingcollider_Script = parking;
			restart.LoadingTexture = loading;
			NextLevleButton next = (parking.NextLevleButton = Picture("NextLevel", "next_level", false)).gameObject.AddComponent<NextLevleButton>();
			next.NextLevelButton_Textures = Art("next_level_glow", "next_level");
			next.LoadingTexture = loading;

			// The gear button starts with its drive texture, and the driving script keeps a
			// reference to it.
			Deriving_And_Taking_Reverse gear = Picture("Gear", "gear_drive", true).gameObject.AddComponent<Deriving_And_Taking_Reverse>();
			gear.smooth_followScript = follow;
			gear.textures = Art("gear_reverse", "gear_drive");
			player.derivingScript = gear;
			changingCameraDirection view = Picture("View", "view_normal", true).gameObject.AddComponent<changingCameraDirection>();
			view.smooth_followScript = follow;
			view.textures = Art("view_top", "view_normal");
			// The top view is 15 up and 3 back; the normal view is 5 up and 7 back, the same as
			// the camera's start.
			view.heightT_V = 15;
			view.distanceT_V = 3;
			view.heightN_V = 5;
			view.distanceN_V = 7;
			// Of the driving buttons, only the brake is stored on the driving script.
			player.brakeScript = Picture("Brake", "brake", true).gameObject.AddComponent<BrakeButtonScript>();
			Picture("Accelerator", "accelerator", true).gameObject.AddComponent<AcceleratorButtonScript>();
			// Left sets SteerValue to -1 while pressed and Right sets it to +1; releasing either
			// one sets it to 0.
			Picture("Left", "steer_left", true).gameObject.AddComponent<SteerButtonScript>().steerValue = -1f;
			Picture("Right", "steer_right", true).gameObject.AddComponent<SteerButtonScript>().steerValue = 1f;

			// In levels other than the first, every help element is made but hidden.
			HelpScreen helpScreen = Picture("Help", "help", help).gameObject.AddComponent<HelpScreen>();
			helpScreen.helpFlagLevelWise = help;
			helpScreen.Tap_To_Continue = Label("TapToContinue", help);
			helpScreen.Tap_To_Continue.text = "Tap to continue";
			HelpControlsButtonScript controls = Picture("HelpControls", "help_tilt", help).gameObject.AddComponent<HelpControlsButtonScript>();
			controls.HelpTitle_GUIText = Label("HelpTitle", help);
			controls.Help4_GUIText = Label("HelpSteer", help);
			controls.Help4_GUITexture = Picture("HelpSteerImage", "help_tilt_image", help);
			controls.accleraterGuiText = Label("HelpAccelerator", help);
			controls.BrakeGuiText = Label("HelpBrake", help);
			controls.gareGuitext = Label("HelpGear", help);
			controls.ArrowTexture = Art("help_arrows_image")[0];
			controls.TiltTexture = Art("help_tilt_image")[0];
			controls.tiltNormal = Art("help_tilt")[0];
			controls.tiltglow = Art("help_tilt_glow")[0];
			controls.touchNormal = Art("help_touch")[0];
			controls.touchglow = Art("help_touch_glow")[0];

			// The obstacle starts at (10, 0, 10), and its two waypoints are at (10, 0, 20) and
			// (20, 0, 20).
			GameObject obstacle = Make("Obstacle");
			obstacle.transform.position = new Vector3(10f, 0f, 10f);
			MovingObjects moving = obstacle.AddComponent<MovingObjects>();
			moving.target = new Transform[] { Make("Waypoint1").transform, Make("Waypoint2").transform };
			moving.target[0].position = new Vector3(10f, 0f, 20f);
			moving.target[1].position = new Vector3(20f, 0f, 20f);
			moving.flagForBigSquare = true;
			moving.setRotationValue_1 = 90;
			moving.setRotationValue_2 = 180;
			moving.setRotationValue_3 = 270;
			moving.setRotationValue_4 = 0;
		}

		/// <summary>
		/// Only objects added to Engine get messages, so a GameObject made with a plain new is
		/// never woken or updated.
		/// </summary>
		private static GameObject Make(string name)
		{
			GameObject gameObject = new GameObject(name);
			Engine.Add(gameObject);
			return gameObject;
		}

		private static Texture2D[] Art(params string[] names)
		{
			// Each texture is 1 x 1 and carries only its name, which Host's show command prints.
			return System.Array.ConvertAll(names, name => new Texture2D(1, 1) { name = name });
		}

		private static GUITexture Picture(string name, string texture, bool shown)
		{
			GUITexture picture = Make(name).AddComponent<GUITexture>();
			picture.texture = Art(texture)[0];
			// Every picture is 60 x 60 at the origin.
			picture.pixelInset = new Rect(0f, 0f, 60f, 60f);
			picture.enabled = shown;
			return picture;
		}

		private static GUIText Label(string name, bool shown)
		{
			GUIText label = Make(name).AddComponent<GUIText>();
			label.enabled = shown;
			return label;
		}

		private static void Audio()
		{
			GameObject audio = Make("Audio");
			AudioControllingScript sounds = audio.AddComponent<AudioControllingScript>();
			sounds.audioSource = audio.AddComponent<AudioSource>();
			// The clip order matches ControllingAudio's id - 1: id 1 plays "hit" and id 5 plays
			// "area text". Each scene makes its own Audio object, whose Awake points the static
			// audioControlling at it.
			sounds.clips = System.Array.ConvertAll(new[] { "hit", "click", "engine power down", "engine start", "area text" }, name => new AudioClip { name = name });
		}
	}
}
