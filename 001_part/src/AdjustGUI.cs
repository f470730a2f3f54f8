using UnityEngine;

[System.Serializable]
public class AdjustGUI : MonoBehaviour
{
  /// <summary>
  /// Every offset in the scripts is written for a 480 x 320 screen; these scale it to the real one.
  /// </summary>
  [System.NonSerialized]
  public static float hmult = 1f;
  [System.NonSerialized]
  public static float wmult = 1f;

  public virtual void Awake()
  {
    AdjustGUI.hmult = Screen.height / 320f;
    AdjustGUI.wmult = Screen.width / 480f;
    InterfaceBw_JsAndCs.height = AdjustGUI.hmult;
    InterfaceBw_JsAndCs.weidth = AdjustGUI.wmult;
  }
}
