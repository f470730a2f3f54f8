/*
 * Runs one timed parking level: it counts a clock down on every physics step, watches the car
 * inside the parking spot's trigger, and ends the level as complete, timed out or paused. The
 * trigger handlers test the car's yaw against three angle ranges, grow or shrink a parking bar,
 * and, once the angle fits and parkingbar_Script.count is 4, brake all four wheels and set
 * InsideParking_PlaceFlag. FixedUpdate reads that flag and the clock to start the ending coroutine
 * once, guarded by mainFlag. That coroutine works out the time used, saves the best time and star
 * rating in PlayerPrefs, moves the static area and level fields to the next level, and slides the
 * result texts into view. Most cross-script state is read and written through
 * InterfaceBw_JsAndCs.thisGameObject.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class ParkingColliderScript : MonoBehaviour
{
	public AdjustGUI adjustguiscr;

	public decreasingWidthScript decreaseStar1Width;

	public decreasingWidthScript decreaseStar2Width;

	public decreasingWidthScript decreaseStar3Width;

	public GuiTextUp_Down GuiTextUp_DownScript;

	public bool levelCompleteFlag;

	public bool InsideParking_PlaceFlag;

	public GUIText time_Guitext;

	public GUIText BextTimeText;

	public GUIText CurrentTimeText;

	public GUIText you_looseText;

	public bool timeStopFlag = true;

	public bool mainFlag = true;

	public bool stopDrivingFlag = true;

	public GUITexture levelORcrashedOrTimeOver_BG;

	public GUIText for_Pu_LC_TU_GO;

	/// <summary>
	/// Start reads entries 0 and 1 of this array, so it needs at least two textures.
	/// </summary>
	public Texture2D[] gameOver_PauseLevel_Compelete_TimeUpTextures;

	public GUITexture MenuButton;

	public GUITexture RetryButton;

	public GUITexture NextLevleButton;

	public GUITexture RestartButton;

	public GUITexture ResumeButton;

	public GUIText bestTime;

	public GUITexture Star1;

	public GUITexture Star2;

	public GUITexture Star3;

	/// <summary>
	/// The level's starting clock, set per level. time() counts these fields down, and Start copies
	/// them into givenMinute, givenSeconds and givenMonoSeconds to measure the time used.
	/// </summary>
	public int monosec;

	public int sec;

	public int min;

	private int playerprefMin;

	private int playerprefSec;

	private int playerprefMonosec;

	/// <summary>
	/// PlayerPrefs keys under which this level's best minutes, seconds and sub-second steps are
	/// stored.
	/// </summary>
	public string levelWise_minuteKeys;

	public string levelWise_secondsKeys;

	public string levelWise_monoSeconds;

	/// <summary>
	/// Star limits in minutes and seconds of time used. Sub-second steps are not compared.
	/// </summary>
	public int threeStar_min_value;

	public int threeStar_sec_value;

	public int twoStar_min_value;

	public int twoStar_sec_value;

	public int oneStar_min_value;

	public int oneStar_sec_value;

	private int toShowBestMinute;

	private int toShowBestSeconds;

	private int toShowBestMonoSec;

	public bool level_wise_minute_Flag;

	/// <summary>
	/// Three inclusive ranges of the car's eulerAngles.y, which Unity reports between 0 and 360. A
	/// spot facing near 0 degrees needs two of the ranges, such as 350 to 360 and 0 to 10.
	/// </summary>
	public int rotateValue1;

	public int rotateValue2;

	public int rotateValue3;

	public int rotateValue4;

	public int rotateValue5;

	public int rotateValue6;

	private int usedMinutes;

	private int usedSeconds;

	private int usedMonoSeconds;

	private int givenMinute;

	private int givenSeconds;

	private int givenMonoSeconds;

	public Transform PlayerCarTransform;

	[NonSerialized]
	public static int clrearArea;

	/// <summary>
	/// Seconds that sec restarts at when a minute rolls over in time(). The borrow in the time-used
	/// sum also treats this value as the length of a minute.
	/// </summary>
	public int reintiliazetheValueofSec;

	public AudioSource mainCamera_audioSource;

	public GUITexture timeRunnerGuiTexture;

	public Texture2D timeRunner1;

	public Texture2D timeRunner2;

	public Texture2D timeRunner3;

	public Texture2D timeRunnerempty;

	/// <summary>
	/// Stored star count for the current level. It is -1 when no key is stored.
	/// </summary>
	public int values;

	public string levelname;

	public bool levelCompleteFlag1;

	public GUITexture ParkingBarGuiTexture;

	public parkingBarScript parkingbar_Script;

	public bool Condition1;

	public bool Condition2;

	public bool Condition3;

	/// <summary>
	/// One-shot gate for growing the bar. It starts false and is set only after a shrink, so the
	/// bar grows back only after it has shrunk.
	/// </summary>
	public bool prakingBarFlag;

	/// <summary>
	/// One-shot gate for shrinking the bar. It allows one shrink per visit and is set back to true
	/// in OnTriggerExit.
	/// </summary>
	public bool prakingBarFlag1 = true;

	public GameObject barGameObject;

	public bool barflag;

	public RotateAroundAnObject rotateAroundChashScript;

	public Rotate_Camer rotateCameraChashScript;

	public CameraScript cubeCameraScript;

	public ProtectCameraFromWallClip protectCamerScipt;

	public WheelCollider FrontLeftWheel;

	public WheelCollider FrontRightWheel;

	public WheelCollider BackLeftWheel;

	public WheelCollider BackRightWheel;

	public ParticleSystem particle_efect1;

	public ParticleSystem particle_efect2;

	public ParticleSystem particle_efect3;

	public ParticleSystem particle_efect4;

	public bool ButtonFlag = true;

	public virtual void Start()
	{
		InterfaceBw_JsAndCs.thisGameObject.Menu_Button = MenuButton;
		InterfaceBw_JsAndCs.thisGameObject.Retry_Button = RetryButton;
		InterfaceBw_JsAndCs.thisGameObject.NextLevle_Button = NextLevleButton;
		InterfaceBw_JsAndCs.thisGameObject.Restart_Button = RestartButton;
		InterfaceBw_JsAndCs.thisGameObject.Resume_Button = ResumeButton;
		InterfaceBw_JsAndCs.thisGameObject.levelORcrashedOrTimeOverBG = levelORcrashedOrTimeOver_BG;
		InterfaceBw_JsAndCs.thisGameObject.for_Pu_LC_TU_GO_ = for_Pu_LC_TU_GO;
		// Only the first two textures are handed over here.
		InterfaceBw_JsAndCs.thisGameObject.Texture0 = gameOver_PauseLevel_Compelete_TimeUpTextures[0];
		InterfaceBw_JsAndCs.thisGameObject.Texture1 = gameOver_PauseLevel_Compelete_TimeUpTextures[1];
		AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.CommingAreaTextSound);
		BextTimeText.text = ConstantStrings.BestTime;
		CurrentTimeText.text = ConstantStrings.TimeTaken;
		you_looseText.text = ConstantStrings.youLoose;
		givenMinute = min;
		givenSeconds = sec;
		givenMonoSeconds = monosec;
		// With no saved record, the defaults are the level's starting time, so the first finish
		// always becomes the record.
		playerprefMin = PlayerPrefs.GetInt(levelWise_minuteKeys, givenMinute);
		playerprefSec = PlayerPrefs.GetInt(levelWise_secondsKeys, givenSeconds);
		playerprefMonosec = PlayerPrefs.GetInt(levelWise_monoSeconds, givenMonoSeconds);
		// Star records use the key "A-{area}-L-{level}". -1 means no entry, 0 marks a level that
		// was reached with no stars, and 1 to 3 are stars earned.
		values = PlayerPrefs.GetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, -1);
		if (values == 3)
		{
			timeRunnerGuiTexture.texture = timeRunner3;
		}
		else if (values == 2)
		{
			timeRunnerGuiTexture.texture = timeRunner2;
		}
		else if (values == 1)
		{
			timeRunnerGuiTexture.texture = timeRunner1;
		}
		else
		{
			timeRunnerGuiTexture.texture = timeRunnerempty;
		}
		levelname = " " + ConstantStrings.Area + SelectAeraScript.selectedArea + "  " + ConstantStrings.Level + LevelOpeningScript.Level;
		StartCoroutine(GuiTextUp_DownScript.Down(0, 220, levelname, false));
	}

	public virtual IEnumerator OnTriggerEnter(Collider hit)
	{
		// The angle is tested only here, on entry. After the two-second wait, the code checks only
		// the flags, which OnTriggerStay keeps updated while the car stays inside.
		Condition1 = PlayerCarTransform.eulerAngles.y >= rotateValue1 && PlayerCarTransform.eulerAngles.y <= rotateValue2;
		Condition2 = PlayerCarTransform.eulerAngles.y >= rotateValue3 && PlayerCarTransform.eulerAngles.y <= rotateValue4;
		Condition3 = PlayerCarTransform.eulerAngles.y >= rotateValue5 && PlayerCarTransform.eulerAngles.y <= rotateValue6;
		if (hit.gameObject.tag == "Parking_Place_Inside_Collider" && (Condition1 || Condition2 || Condition3))
		{
			yield return new WaitForSeconds(2f);
			// Unlike OnTriggerStay, this path does not test InsideParking_PlaceFlag first and does
			// not launch an ad.
			if (InterfaceBw_JsAndCs.thisGameObject.stopdoingParkingifcollide && levelCompleteFlag && parkingbar_Script.count == 4)
			{
				// A large brake torque on every wheel holds the car in place once it is parked.
				FrontLeftWheel.brakeTorque = 20000f;
				FrontRightWheel.brakeTorque = 20000f;
				BackLeftWheel.brakeTorque = 20000f;
				BackRightWheel.brakeTorque = 20000f;
				InterfaceBw_JsAndCs.thisGameObject.stopCarFlag = false;
				InsideParking_PlaceFlag = true;
			}
		}
	}

	/// <summary>
	/// Unity starts this coroutine on every physics step while the car is inside, so many copies
	/// can be waiting at once; the one-shot flags below keep the bar from being resized by each
	/// copy, and InsideParking_PlaceFlag, read again after the wait, lets only one copy park.
	/// </summary>
	public virtual IEnumerator OnTriggerStay(Collider hit)
	{
		if (hit.gameObject.tag == "Parking_Place_Inside_Collider" && !InsideParking_PlaceFlag)
		{
			Condition1 = PlayerCarTransform.eulerAngles.y >= rotateValue1 && PlayerCarTransform.eulerAngles.y <= rotateValue2;
			Condition2 = PlayerCarTransform.eulerAngles.y >= rotateValue3 && PlayerCarTransform.eulerAngles.y <= rotateValue4;
			Condition3 = PlayerCarTransform.eulerAngles.y >= rotateValue5 && PlayerCarTransform.eulerAngles.y <= rotateValue6;
			if (Condition1 || Condition2 || Condition3)
			{
				// Set before the wait so that OnTriggerExit, or a later bad angle, can clear it in
				// the meantime. The check after the wait then fails.
				levelCompleteFlag = true;
				yield return new WaitForSeconds(2f);
				if (prakingBarFlag)
				{
					prakingBarFlag = false;
					// pixelInset is a Rect struct, so it is copied, changed and assigned back.
					// Growing widens the bar by 24 scaled units and moves it left by 1.5.
					Rect growInset = ParkingBarGuiTexture.pixelInset;
					growInset.width = ParkingBarGuiTexture.pixelInset.width + 24f * AdjustGUI.wmult;
					ParkingBarGuiTexture.pixelInset = growInset;
					growInset = ParkingBarGuiTexture.pixelInset;
					growInset.x = ParkingBarGuiTexture.pixelInset.x - 1.5f * AdjustGUI.wmult;
					ParkingBarGuiTexture.pixelInset = growInset;
				}
				// InsideParking_PlaceFlag is read again here because another waiting copy may
				// already have parked the car.
				if (!InsideParking_PlaceFlag && InterfaceBw_JsAndCs.thisGameObject.stopdoingParkingifcollide && levelCompleteFlag && parkingbar_Script.count == 4)
				{
					JCBridge.LaunchAdInterstitial();
					FrontLeftWheel.brakeTorque = 20000f;
					FrontRightWheel.brakeTorque = 20000f;
					BackLeftWheel.brakeTorque = 20000f;
					BackRightWheel.brakeTorque = 20000f;
					InterfaceBw_JsAndCs.thisGameObject.stopCarFlag = false;
					InsideParking_PlaceFlag = true;
				}
			}
			else
			{
				levelCompleteFlag = false;
				if (prakingBarFlag1)
				{
					// Cleared before the wait so that copies started on later physics steps skip
					// the shrink.
					prakingBarFlag1 = false;
					yield return new WaitForSeconds(1.5f);
					prakingBarFlag = true;
					Rect shrinkInset = ParkingBarGuiTexture.pixelInset;
					shrinkInset.width = ParkingBarGuiTexture.pixelInset.width - 24f * AdjustGUI.wmult;
					ParkingBarGuiTexture.pixelInset = shrinkInset;
					shrinkInset = ParkingBarGuiTexture.pixelInset;
					// Mirrors the grow step above, so one shrink followed by one grow returns the
					// bar to its earlier size and position.
					shrinkInset.x = ParkingBarGuiTexture.pixelInset.x + 1.5f * AdjustGUI.wmult;
					ParkingBarGuiTexture.pixelInset = shrinkInset;
				}
			}
		}
	}

	public virtual void OnTriggerExit(Collider hit)
	{
		if (hit.gameObject.tag == "Parking_Place_Inside_Collider")
		{
			// Leaving the spot cancels a pending completion and allows the next visit to shrink
			// the bar again.
			levelCompleteFlag = false;
			prakingBarFlag1 = true;
		}
	}

	public virtual void FixedUpdate()
	{
		// time() runs once per physics step, so monosec counts fixed steps rather than hundredths
		// of real seconds. The real duration depends on the fixed timestep.
		if (InterfaceBw_JsAndCs.thisGameObject.stopTimeFlag)
		{
			time();
		}
		if (mainFlag)
		{
			// The test on min is true for any value. The level therefore completes when the car is
			// parked while both sec and monosec are nonzero, which time() keeps true until the
			// clock ends, or when it is parked at exactly 0 : 0 : 0.
			if ((min == 0 || min != 0) && (sec != 0 && monosec != 0 && InsideParking_PlaceFlag) || min == 0 && sec == 0 && monosec == 0 && InsideParking_PlaceFlag)
			{
				InterfaceBw_JsAndCs.thisGameObject.stopTimeFlag = false;
				mainFlag = false;
				StartCoroutine(gameoverORcrashed_And_levelComplete_And_TimeOver(true, false, false));
			}
			else if (min == 0 && sec == 0 && monosec == 0 && !InsideParking_PlaceFlag)
			{
				mainFlag = false;
				StartCoroutine(gameoverORcrashed_And_levelComplete_And_TimeOver(false, true, false));
			}
		}
		// PlayerCar_Script sets this flag on a crash; it is cleared here first so the crash handling
		// runs once per crash.
		if (InterfaceBw_JsAndCs.thisGameObject.guiTextDownFlag)
		{
			InterfaceBw_JsAndCs.thisGameObject.guiTextDownFlag = false;
			InterfaceBw_JsAndCs.thisGameObject.disableMobeileControlPrefabFlag = true;
			JCBridge.LaunchAdInterstitial();
			mainCamera_audioSource.enabled = false;
			AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.HIT);
			StartCoroutine(GuiTextUp_DownScript.Down(0, 180, "none", true));
		}
	}

	/// <summary>
	/// Example with level_wise_minute_Flag off, sec 30 and monosec 100: after 100 steps monosec
	/// hits 0, sec becomes 29 and monosec restarts at 100. When sec itself hits 0, the clock stops
	/// at 0 : 0 : 0.
	/// </summary>
	public virtual void time()
	{
		monosec--;
		if (monosec == 0)
		{
			sec--;
			if (sec == 0)
			{
				if (level_wise_minute_Flag)
				{
					min--;
					// The clock ends as soon as min reaches zero. With min at 1, it stops the
					// first time its seconds run out, and no further minute is counted.
					if (min == 0)
					{
						sec = 0;
						monosec = 0;
						min = 0;
						InterfaceBw_JsAndCs.thisGameObject.stopTimeFlag = false;
					}
					else
					{
						sec = reintiliazetheValueofSec;
						monosec = 100;
					}
				}
				else
				{
					sec = 0;
					monosec = 0;
					InterfaceBw_JsAndCs.thisGameObject.stopTimeFlag = false;
				}
			}
			else
			{
				monosec = 100;
			}
		}
		time_Guitext.text = " " + min + " : " + sec + " : " + monosec;
	}

	/// <summary>
	/// The first true flag picks the branch: completion, then time out, then pause.
	/// </summary>
	public virtual IEnumerator gameoverORcrashed_And_levelComplete_And_TimeOver(bool levelComplete, bool TimeOver, bool pause)
	{
		var stars = 0;
		if (levelComplete)
		{
			JCBridge.LaunchAdInterstitial();
			InterfaceBw_JsAndCs.thisGameObject.disableMobeileControlPrefabFlag = true;
			mainCamera_audioSource.enabled = false;
			JCBridge.LaunchAdInterstitial();
			AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.LevelCompleteSound);
			InterfaceBw_JsAndCs.thisGameObject.StopSound_For_LC_GO_TU_Flag = true;
			InterfaceBw_JsAndCs.thisGameObject.stopCarFlag = false;
			cubeCameraScript.toEnabledRotateCamerFlag = true;
			barGameObject.SetActive(false);
			levelCompleteFlag1 = true;
			StartCoroutine(GuiTextUp_DownScript.Down(1, 180, "none", true));
			// These numbers feed both the star rating and BestTime. A field below zero borrows from
			// the one above it, as time() counts: a second has 100 steps, and a minute restarts the
			// seconds at reintiliazetheValueofSec.
			usedMinutes = givenMinute - min;
			usedSeconds = givenSeconds - sec;
			usedMonoSeconds = givenMonoSeconds - monosec;
			// Example with reintiliazetheValueofSec 60, a start of 1:0:50 and 0:40:80 left on the
			// clock: the raw values are 1, -40 and -30. The steps borrow to 70 and the seconds
			// become -41, then borrow to 19. The time used is 0:19:70.
			if (usedMonoSeconds < 0)
			{
				usedMonoSeconds += 100;
				usedSeconds--;
			}
			if (usedSeconds < 0)
			{
				usedSeconds += reintiliazetheValueofSec;
				usedMinutes--;
			}
			// Must run after the time used is worked out, because it compares those fields with
			// the stored record.
			BestTime();
			particle_efect1.enableEmission = true;
			yield return new WaitForSeconds(1f);
			particle_efect2.enableEmission = true;
			yield return new WaitForSeconds(1f);
			particle_efect3.enableEmission = true;
			yield return new WaitForSeconds(1f);
			particle_efect4.enableEmission = true;
			InterfaceBw_JsAndCs.thisGameObject.stopCollide_if_Carparked_or_timeUpflag = false;
			protectCamerScipt.enabled = false;
			rotateAroundChashScript.enabled = true;
			yield return new WaitForSeconds(4f);
			rotateAroundChashScript.enabled = false;
			rotateCameraChashScript.enabled = false;
			particle_efect1.enableEmission = false;
			particle_efect2.enableEmission = false;
			particle_efect3.enableEmission = false;
			particle_efect4.enableEmission = false;
			Star1.enabled = false;
			Star2.enabled = false;
			Star3.enabled = false;
			InterfaceBw_JsAndCs.thisGameObject.size_of_textureAnd_Enabled(ButtonFlag, true, true, false, false, 0, 15, 180, 340, 280, 340, 240, 0);
			// A rating needs the time used, minutes first, to be within that tier's limit; the tiers
			// are checked from three stars down.
			if (usedMinutes < threeStar_min_value || usedMinutes == threeStar_min_value && usedSeconds <= threeStar_sec_value)
			{
				stars = 3;
				Rect star1Inset = Star1.pixelInset;
				star1Inset.x = 200f * AdjustGUI.wmult;
				star1Inset.y = 200f * AdjustGUI.hmult;
				Star1.pixelInset = star1Inset;
				Rect star2Inset = Star2.pixelInset;
				star2Inset.x = 230f * AdjustGUI.wmult;
				star2Inset.y = 200f * AdjustGUI.hmult;
				Star2.pixelInset = star2Inset;
				Rect star3Inset = Star3.pixelInset;
				star3Inset.x = 260f * AdjustGUI.wmult;
				star3Inset.y = 200f * AdjustGUI.hmult;
				Star3.pixelInset = star3Inset;
			}
			else if (usedMinutes < twoStar_min_value || usedMinutes == twoStar_min_value && usedSeconds <= twoStar_sec_value)
			{
				stars = 2;
				Rect star1Inset = Star1.pixelInset;
				star1Inset.x = 200f * AdjustGUI.wmult;
				star1Inset.y = 200f * AdjustGUI.hmult;
				Star1.pixelInset = star1Inset;
				Rect star2Inset = Star2.pixelInset;
				star2Inset.x = 230f * AdjustGUI.wmult;
				star2Inset.y = 200f * AdjustGUI.hmult;
				Star2.pixelInset = star2Inset;
			}
			else if (usedMinutes < oneStar_min_value || usedMinutes == oneStar_min_value && usedSeconds <= oneStar_sec_value)
			{
				stars = 1;
				Rect star1Inset = Star1.pixelInset;
				star1Inset.x = 230f * AdjustGUI.wmult;
				star1Inset.y = 200f * AdjustGUI.hmult;
				Star1.pixelInset = star1Inset;
			}
			else
			{
				// No tier matched, so stars stays 0 and no star animation runs later.
				Star1.enabled = false;
				Star2.enabled = false;
				Star3.enabled = false;
			}
			// Level 10 closes an area. Stars are stored only if they beat the saved value, then
			// the area advances and its level 1 gets a 0 entry if it had none.
			if (LevelOpeningScript.Level == 10)
			{
				var tempCurrentLevelStarValue = PlayerPrefs.GetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, -1);
				if (tempCurrentLevelStarValue < stars)
				{
					PlayerPrefs.SetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, stars);
				}
				// The pre-increment changes the static area before the key is built, so the new
				// area's key gets 0 and every later key uses the new area.
				PlayerPrefs.SetInt("A-" + ++SelectAeraScript.selectedArea, 0);
				LevelOpeningScript.Level = 1;
				var tempNextLevelStarValue = PlayerPrefs.GetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, -1);
				if (tempNextLevelStarValue < 0)
				{
					PlayerPrefs.SetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, 0);
				}
			}
			else
			{
				print("LevelOpeningScript.Level=" + LevelOpeningScript.Level);
				var tempCurrentLevelStarValue1 = PlayerPrefs.GetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, -1);
				if (tempCurrentLevelStarValue1 < stars)
				{
					PlayerPrefs.SetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, stars);
				}
				// This moves the static level to the next one and gives it a 0 entry if none was
				// stored.
				UnlockAnotherLevel(true, false);
			}
			CurrentTimeText.text = " " + ConstantStrings.TimeTaken;
			CurrentTimeText.enabled = true;
			StartCoroutine(TextMovement(CurrentTimeText, 150, true));
			// time_Guitext, the countdown display, is reused here to show the time used.
			time_Guitext.text = usedMinutes + " : " + usedSeconds + " : " + usedMonoSeconds;
			Vector2 timeOffset = time_Guitext.pixelOffset;
			timeOffset.x = bestTime.pixelOffset.x;
			timeOffset.y = 190f * AdjustGUI.hmult;
			time_Guitext.pixelOffset = timeOffset;
			time_Guitext.enabled = true;
			StartCoroutine(TextMovement(time_Guitext, 250, false));
			yield return new WaitForSeconds(1f);
			BextTimeText.text = " " + ConstantStrings.BestTime;
			BextTimeText.enabled = true;
			StartCoroutine(TextMovement(BextTimeText, 150, true));
			yield return new WaitForSeconds(1f);
			// BestTime filled these fields earlier in this run.
			bestTime.text = toShowBestMinute + " : " + toShowBestSeconds + " : " + toShowBestMonoSec;
			bestTime.enabled = true;
			StartCoroutine(TextMovement(bestTime, 250, false));
			// Each earned star starts its width animation one second after the previous one.
			if (stars == 3)
			{
				yield return new WaitForSeconds(1f);
				StartCoroutine(decreaseStar1Width.decreaseWidth());
				yield return new WaitForSeconds(1f);
				StartCoroutine(decreaseStar2Width.decreaseWidth());
				yield return new WaitForSeconds(1f);
				StartCoroutine(decreaseStar3Width.decreaseWidth());
			}
			else if (stars == 2)
			{
				yield return new WaitForSeconds(1f);
				StartCoroutine(decreaseStar1Width.decreaseWidth());
				yield return new WaitForSeconds(1f);
				StartCoroutine(decreaseStar2Width.decreaseWidth());
			}
			else if (stars == 1)
			{
				yield return new WaitForSeconds(1f);
				StartCoroutine(decreaseStar1Width.decreaseWidth());
			}
		}
		else if (TimeOver)
		{
			// Time out brakes the car and shows the losing text. Nothing is written to PlayerPrefs
			// and the static level is left unchanged.
			JCBridge.LaunchAdInterstitial();
			InterfaceBw_JsAndCs.thisGameObject.disableMobeileControlPrefabFlag = true;
			mainCamera_audioSource.enabled = false;
			JCBridge.LaunchAdInterstitial();
			InterfaceBw_JsAndCs.thisGameObject.StopSound_For_LC_GO_TU_Flag = true;
			FrontLeftWheel.brakeTorque = 20000f;
			FrontRightWheel.brakeTorque = 20000f;
			BackLeftWheel.brakeTorque = 20000f;
			BackRightWheel.brakeTorque = 20000f;
			InterfaceBw_JsAndCs.thisGameObject.stopCarFlag = false;
			barGameObject.SetActive(false);
			InterfaceBw_JsAndCs.thisGameObject.stopCollide_if_Carparked_or_timeUpflag = false;
			levelCompleteFlag = false;
			Star1.enabled = false;
			Star2.enabled = false;
			Star3.enabled = false;
			time_Guitext.enabled = false;
			Vector2 looseOffset = you_looseText.pixelOffset;
			looseOffset.y = 190f * AdjustGUI.hmult;
			you_looseText.pixelOffset = looseOffset;
			you_looseText.text = " " + ConstantStrings.youLoose;
			you_looseText.enabled = true;
			StartCoroutine(TextMovement(you_looseText, 250, true));
			InterfaceBw_JsAndCs.thisGameObject.size_of_textureAnd_Enabled(true, false, false, true, false, 1, 70, 180, 340, 280, 340, 230, 0);
		}
		else if (pause)
		{
			// Pause leaves the clock and the car state as they are, and only hides the bar and the
			// countdown while the pause panel shows.
			InterfaceBw_JsAndCs.thisGameObject.interfaceFlagBwcarAudio_and_js = true;
			InterfaceBw_JsAndCs.thisGameObject.tooMuteSound = false;
			barGameObject.SetActive(false);
			time_Guitext.enabled = false;
			InterfaceBw_JsAndCs.thisGameObject.size_of_textureAnd_Enabled(true, true, false, false, true, 3, 15, 180, 340, 280, 340, 250, 1);
		}
	}

	/// <summary>
	/// The first true flag wins. Completion moves the static level forward and marks the new level
	/// with 0 if it had no entry. Restart clears the current level's entry back to -1 when it holds
	/// no stars, then moves the level back. For example, Level 4 with a stored 0 becomes -1 and
	/// Level becomes 3.
	/// </summary>
	public virtual void UnlockAnotherLevel(bool levelcomplete, bool restart)
	{
		if (levelcomplete)
		{
			LevelOpeningScript.Level++;
			var nextLevelStarValue = PlayerPrefs.GetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, -1);
			if (nextLevelStarValue < 0)
			{
				PlayerPrefs.SetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, 0);
			}
		}
		else if (restart)
		{
			var currentLevelStarValue = PlayerPrefs.GetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, -1);
			if (currentLevelStarValue <= 0)
			{
				PlayerPrefs.SetInt("A-" + SelectAeraScript.selectedArea + "-L-" + LevelOpeningScript.Level, -1);
			}
			LevelOpeningScript.Level--;
		}
	}

	public virtual void BestTime()
	{
		// The time used is compared with the stored record as a whole, minutes first, and the
		// faster of the two is always written back, all three fields from the same run. With no
		// record saved, the level's starting time is the default record.
		if (usedMinutes < playerprefMin || usedMinutes == playerprefMin && (usedSeconds < playerprefSec || usedSeconds == playerprefSec && usedMonoSeconds <= playerprefMonosec))
		{
			// Example: a stored record of 1:05:30 against a time used of 0:59:90 takes this
			// branch, because the minutes are compared first even though the other two fields are
			// larger.
			toShowBestMinute = usedMinutes;
			PlayerPrefs.SetInt(levelWise_minuteKeys, usedMinutes);
			toShowBestSeconds = usedSeconds;
			PlayerPrefs.SetInt(levelWise_secondsKeys, usedSeconds);
			toShowBestMonoSec = usedMonoSeconds;
			PlayerPrefs.SetInt(levelWise_monoSeconds, usedMonoSeconds);
		}
		else
		{
			// The stored record is written back unchanged, so the keys exist after the first
			// finish even when the default record wins.
			toShowBestMinute = playerprefMin;
			PlayerPrefs.SetInt(levelWise_minuteKeys, playerprefMin);
			toShowBestSeconds = playerprefSec;
			PlayerPrefs.SetInt(levelWise_secondsKeys, playerprefSec);
			toShowBestMonoSec = playerprefMonosec;
			PlayerPrefs.SetInt(levelWise_monoSeconds, playerprefMonosec);
		}
	}

	/// <summary>
	/// The background and heading are always hidden. The first true flag then picks which buttons
	/// to hide, and resume also shows the countdown again, which pause had hidden.
	/// </summary>
	public virtual void disablingTexture(bool retry, bool resume, bool restart)
	{
		levelORcrashedOrTimeOver_BG.enabled = false;
		for_Pu_LC_TU_GO.enabled = false;
		if (retry)
		{
			MenuButton.enabled = false;
			RetryButton.enabled = false;
		}
		else if (resume)
		{
			time_Guitext.enabled = true;
			MenuButton.enabled = false;
			RestartButton.enabled = false;
			ResumeButton.enabled = false;
		}
		else if (restart)
		{
			MenuButton.enabled = false;
			RestartButton.enabled = false;
			ResumeButton.enabled = false;
			NextLevleButton.enabled = false;
		}
	}

	/// <summary>
	/// Slides a text across in steps of 25 units, one step about every frame, scaled by
	/// AdjustGUI.wmult. With leftSide, x goes from 0 up to cond, so cond 150 gives 0, 25 and so on
	/// to 150. Otherwise x goes from 390 down to the last step not below cond, so cond 250 stops at
	/// 265.
	/// </summary>
	public virtual IEnumerator TextMovement(GUIText guitText, int cond, bool leftSide)
	{
		int i;
		if (leftSide)
		{
			for (i = 0; i <= cond; i += 25)
			{
				yield return new WaitForSeconds(1E-06f);
				Vector2 leftOffset = guitText.pixelOffset;
				leftOffset.x = i * AdjustGUI.wmult;
				guitText.pixelOffset = leftOffset;
			}
		}
		else
		{
			for (i = 390; i >= cond; i -= 25)
			{
				yield return new WaitForSeconds(1E-06f);
				Vector2 rightOffset = guitText.pixelOffset;
				rightOffset.x = i * AdjustGUI.wmult;
				guitText.pixelOffset = rightOffset;
			}
		}
	}
}
