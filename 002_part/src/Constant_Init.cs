using UnityEngine;
/// <summary>
/// Shared static game settings and race state, one copy per session, read and written across
/// scenes.
/// </summary>
[System.Serializable]
public class Constant_Init : MonoBehaviour
{   

    //PlayerPosition Tracker Length should always in the below equation
    //Checkpoints > 2 * WaypointGenerator Length

    [System.NonSerialized]

    public static int playerCheckpointCrossed;
    [System.NonSerialized]
    public static int pRelativeWaypointPosition;

    [System.NonSerialized]
    public static bool gamePaused;

	

    [System.NonSerialized]
	public static int wayPointCount;
	
	/// <summary>
	/// Starts at 1, so the first lap counts as lap 1 of noOfLaps.
	/// </summary>
	[System.NonSerialized]
	public static int lapCount=1;
	[System.NonSerialized]
	public static int noOfLaps=2;
	/// <summary>
	/// Starts at 5, the last place among noOfCars.
	/// </summary>
	[System.NonSerialized]
	public static int playerPosition=5;
	[System.NonSerialized]
	public static int noOfCars=5;
	/// <summary>
	/// Four slots, one per opponent: noOfCars is 5 and includes the player's car.
	/// </summary>
	[System.NonSerialized]	
	public static int[] cCRelativeWaypointPosition=new int[4];
	[System.NonSerialized]
	public static int[] cPlayerCheckpointCrossed=new int[4];

	///0-(-1) => gameLoading
	///1 = > GameRunning
	///2 = > GameCompleted
	///3 = > GameOver
    
    //Value to determine states of the game;
    [System.NonSerialized]
    public static int gameState = -1;

	[System.NonSerialized]
	public static int selectedColor;
	
	// Language Strings: 0-English 1-French 2-German 3-Dansk 4-Dutch 5-Italian 6-Spanish 7-Portugese
		[System.NonSerialized]
		public static int  selectedLang;

     //Acceleration for playerCar
    [System.NonSerialized]
    public static float inputxacceleration=1.0F;
    
    //Acceleration for playerCar
    [System.NonSerialized]
    public static float inputYacceleration;

    //Length of the position tracker
    [System.NonSerialized]
    public static int positiontrackerlength=300;
    
    //Number of Levels Available
    [System.NonSerialized]
    public static int noOfLevels =8;
    //Maximum Number Of Laps that can be played in race
     [System.NonSerialized]
   public static int maxNoOfLapCount=6;
    
    
    [System.NonSerialized]
    public static bool IsTouchControls=false;
    
    [System.NonSerialized]
    public static bool SupportsTouchControls=true;
    
	/// <summary>
	/// Both start at 0.0, meaning no steering input.
	/// </summary>
	[System.NonSerialized]
    public static float HorizontalKey = 0.0f;
	
	[System.NonSerialized]
    public static float SteerValue = 0.0f;
    
    /// <summary>
    /// Levels count from 1, up to noOfLevels.
    /// </summary>
    [System.NonSerialized]
    public static int LevelSelection=1;

	/// <summary>
	/// Written by setSystemLanguage. It uses the same 0 to 7 order as the language list above.
	/// </summary>
	[System.NonSerialized]
	public static int SelectLanguage = 0;
}
