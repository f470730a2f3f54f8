/*
 * Holds shared sound codes and on-screen message strings, and at Start copies the pause,
 * level-complete, time-up and game-over strings into the shared InterfaceBw_JsAndCs.thisGameObject
 * fields.
 */
using UnityEngine;

[System.Serializable]
public class ConstantScript : MonoBehaviour
{
  /// <summary>
  /// Integer codes passed to AudioControllingScript.audioControlling.ControllingAudio; the button
  /// scripts pass CLICKBUTTON.
  /// </summary>
  public const int HIT = 1;
  public const int CLICKBUTTON = 2;
  public const int ENGINEPOWERDOWN = 3;
  public const int ENGINESTART = 4;
  public const int CommingAreaTextSound = 5;
  public const int LevelCompleteSound = 3;
  [System.NonSerialized]
  public static string[] Texts = new string[4]
  {
    " " + ConstantStrings.LevelCompleted,
    " " + ConstantStrings.TimeUp,
    " " + ConstantStrings.GameOver,
    " " + ConstantStrings.Pause_String
  };
  [System.NonSerialized]
  public static string[] TextsA = new string[2]
  {
    " " + ConstantStrings.crashed,
    " " + ConstantStrings.ParkedSuccessfully
  };

  public virtual void Start()
  {
    InterfaceBw_JsAndCs.thisGameObject.pauseStr = ConstantStrings.Pause_String;
    InterfaceBw_JsAndCs.thisGameObject.Level_C_Str = ConstantStrings.LevelCompleted;
    InterfaceBw_JsAndCs.thisGameObject.Time_U_Str = ConstantStrings.TimeUp;
    InterfaceBw_JsAndCs.thisGameObject.gameOverStr = ConstantStrings.GameOver;
  }
}
