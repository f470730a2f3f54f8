using UnityEngine;

/// <summary>
/// Holds shared game-state flags and builds the pause or end-of-round overlay. The GUI fields must
/// be assigned before size_of_textureAnd_Enabled is called.
/// </summary>
[System.Serializable]
public class InterfaceBw_JsAndCs : MonoBehaviour
{

	[System.NonSerialized]
	public static InterfaceBw_JsAndCs thisGameObject;


	[HideInInspector]
	public bool stopDpCar = true;


	[HideInInspector]
	public bool StopDupFlag = true;
	[HideInInspector]
	public bool stopdoingParkingifcollide = true;

	[HideInInspector]
	public bool stopCarFlag = true;
	[HideInInspector]
	public bool stopTimeFlag = true;
	[HideInInspector]
	public bool guiTextDownFlag = false;

	[HideInInspector]
	public bool stopCollide_if_Carparked_or_timeUpflag = true;

	[HideInInspector]
	public GUITexture levelORcrashedOrTimeOverBG;	
	
	[HideInInspector]
	public GUITexture Menu_Button;				
	
	[HideInInspector]
	public GUITexture Retry_Button;				
	
	[HideInInspector]
	public GUITexture NextLevle_Button;			
	
	[HideInInspector]
	public GUITexture Restart_Button;			
	
	[HideInInspector]
	public GUITexture Resume_Button;			
	
	[HideInInspector]
	public GUIText for_Pu_LC_TU_GO_;			

	
	[System.NonSerialized]
	[HideInInspector]
	public static float height;				
	[System.NonSerialized]
	public static float weidth;				
			
	[HideInInspector]
	public Texture2D Texture0;					

	[HideInInspector]
	public Texture2D Texture1;				

	[HideInInspector]
	public bool tooMuteSound = false;		

	
	[HideInInspector]
	public bool interfaceFlagBwcarAudio_and_js = false;				//flag between audio of the car and this java script

	
	[HideInInspector]
	public bool StopSound_For_LC_GO_TU_Flag = false;				

	
	[HideInInspector]
	public string pauseStr;					

	
	[HideInInspector]
	public string Level_C_Str;					

	
	[HideInInspector]
	public string Time_U_Str;					

	
	[HideInInspector]
	public string gameOverStr;					

	
	[HideInInspector]
	public bool disableMobeileControlPrefabFlag = false;				

	private bool textRaised = false;

	///**
	// * Unity Method 
	// * This method stores this instance in the static reference
	// */
	public void  Awake() 
	{
		// If more than one instance wakes, the last one to run Awake is the one other scripts
		// reach.
		thisGameObject = this;
		
	}///

	///**
	// * Unity Method 
	// * This method is used to initialise the variables
	// */
	public void  Start () 
	{
		// Sets the flags back to their declared defaults. Serialized values may differ, and this
		// makes each scene start from the same state.
		stopDpCar = true;
		StopDupFlag = true;
		stopdoingParkingifcollide = true;
		stopCarFlag = true;
		stopTimeFlag = true;
	
		guiTextDownFlag = false;
		stopCollide_if_Carparked_or_timeUpflag = true;
		tooMuteSound = false;
	
		interfaceFlagBwcarAudio_and_js = false;
		StopSound_For_LC_GO_TU_Flag = false;

		disableMobeileControlPrefabFlag = false;
		
	}///

	///**
	// * Unity Method 
	// * This method is Nothing
	// */
	public void  Update () 
	{}///

	///**
	// * shows the background, the message text and the buttons
	// *   INPUT: bool Mainmenu	- enable or disable the mainmenu button
	// *   INPUT: bool Restart	- enable or disable the Restart button
	// *   INPUT: bool Nextlevel	- enable or disable the Nextlevel button
	// *   INPUT: bool Retry		- enable or disable the Retry button
	// *   INPUT: bool pause		- enable or disable the pause button
	// *   INPUT: int index		- instance=0: level complete text
	// *		     				- instance=1: time up text
	// *			  				- instance=2: game over text
	// *			  				- instance=3: game paused text
	// *   INPUT: int w1		- horizontal position of the main menu button
	// *   INPUT: int w2		- horizontal position of the restart button
	// *   INPUT: int w3		- horizontal position of the next level button
	// *   INPUT: int w4		- horizontal position of the retry button
	// *   INPUT: int w5		- horizontal position of the resume button
	// *   INPUT: int w6		- horizontal position of the text
	// *   INPUT: int textureArrayIndex		- selects the background texture
	// */
	public void size_of_textureAnd_Enabled 
	(
		bool Mainmenu , 
		bool Restart , 
		bool Nextlevel , 
		bool Retry , 
		bool pause , 
		int index 
		,
		int w1,
	    int w2,
	    int w3,
	    int w4,
	    int w5,
	    int w6,
		int textureArrayIndex 
	)

	{

		// Any textureArrayIndex other than 0 or 1 keeps the current background texture, but the
		// background is still enabled.
		if(textureArrayIndex == 0)
		{
			levelORcrashedOrTimeOverBG.texture = Texture0;
		}
		else if(textureArrayIndex == 1)
		{
			levelORcrashedOrTimeOverBG.texture = Texture1;
		}


		
		levelORcrashedOrTimeOverBG.enabled = true;
		

		// Raises the text 20 pixels on the first call only, so a later call leaves it there. From
		// 100 it goes to 120, and stays at 120.
		float yPos = for_Pu_LC_TU_GO_.pixelOffset.y + (textRaised ? 0 : 20) ;
		textRaised = true;
		

			// pixelOffset is a Vector2 struct, so it must be copied, changed and assigned back.
			// Setting .y directly on the property does not compile.
			Vector2 tempOffset = for_Pu_LC_TU_GO_.pixelOffset;
			tempOffset.y = yPos; 
		   	for_Pu_LC_TU_GO_.pixelOffset = tempOffset;
		
		for_Pu_LC_TU_GO_.enabled = true;




		// weidth and height are static and default to 0, so every position is 0 until they are
		// assigned. With weidth 32 and w6 5 the text sits at x = 160.
		float xPos = weidth * w6 ;
		Vector2 temp = for_Pu_LC_TU_GO_.pixelOffset;
		temp.x = xPos;
		for_Pu_LC_TU_GO_.pixelOffset = temp;
		
		// An index outside 0..3 leaves the previous text showing.
		if(index == 0)
		{
			for_Pu_LC_TU_GO_.text = Level_C_Str;			    
		}
		else if(index == 1)
		{
			for_Pu_LC_TU_GO_.text = Time_U_Str;
		}
		else if(index == 2)
		{
			for_Pu_LC_TU_GO_.text = gameOverStr;					
		}
		else if(index == 3)
		{
			for_Pu_LC_TU_GO_.text = pauseStr;
		}
		

		// This method only ever enables. A button shown by an earlier call stays shown.
		if(Mainmenu)
		{
			xPos = w1 * weidth;
			Rect temp1 = Menu_Button.pixelInset;
			temp1.x = xPos ;
			Menu_Button.pixelInset  = temp1;

			// All buttons share one row at y = 3 * height. For example, height 20 gives 60.
			yPos = 3 * height;
			temp1 = Menu_Button.pixelInset;
			temp1.y = yPos;
			Menu_Button.pixelInset = temp1;

			Menu_Button.enabled = true;
			
			// Restart, Nextlevel, Retry and pause are only read when Mainmenu is true.
			if(Restart)
			{
				xPos = w2 * weidth;
				Rect temp2 = Restart_Button.pixelInset;
				temp2.x = xPos ;
				Restart_Button.pixelInset = temp2;

				yPos = 3 * height;
				temp2 = Restart_Button.pixelInset;
				temp2.y = yPos;
				Restart_Button.pixelInset = temp2;

				Restart_Button.enabled = true;
			}
			
			if(Nextlevel)
			{
				xPos = w3 * weidth;
				Rect temp3 = NextLevle_Button.pixelInset;
				temp3.x = xPos ;
				NextLevle_Button.pixelInset = temp3;

				yPos = 3 * height;
				temp3 = NextLevle_Button.pixelInset;
				temp3.y = yPos;
				NextLevle_Button.pixelInset = temp3;

				NextLevle_Button.enabled = true;
			}
			
			if(Retry)
			{
				xPos = w4 * weidth;
				Rect temp4 = Retry_Button.pixelInset;
				temp4.x = xPos ;
				Retry_Button.pixelInset = temp4;

				yPos = 3 * height;
				temp4 = Retry_Button.pixelInset;
				temp4.y = yPos;
				Retry_Button.pixelInset = temp4;

				Retry_Button.enabled = true;
			}
			
			if(pause)
			{
				xPos = w5 * weidth;
				Rect temp5 = Resume_Button.pixelInset;
				temp5.x = xPos ;
				Resume_Button.pixelInset = temp5;

				yPos = 3 * height;
				temp5 = Resume_Button.pixelInset;
				temp5.y = yPos;
				Resume_Button.pixelInset = temp5;

				Resume_Button.enabled = true;
			}
			
		}
		else
		{
			// With Mainmenu false, the menu and retry buttons are still shown at w1 and w4, and
			// the other flags are ignored.
			xPos = w1 * weidth;
			Rect temp1 = Menu_Button.pixelInset;
			temp1.x = xPos ;
			Menu_Button.pixelInset  = temp1;

			yPos = 3 * height;
			temp1 = Menu_Button.pixelInset;
			temp1.y = yPos;
			Menu_Button.pixelInset = temp1;

			Menu_Button.enabled = true;
			
			xPos = w4 * weidth;
			Rect temp4 = Retry_Button.pixelInset;
			temp4.x = xPos ;
			Retry_Button.pixelInset = temp4;

			yPos = 3 * height;
			temp4 = Retry_Button.pixelInset;
			temp4.y = yPos;
			Retry_Button.pixelInset = temp4;

			Retry_Button.enabled = true;
			
		}
			
		
		
	}///




}
