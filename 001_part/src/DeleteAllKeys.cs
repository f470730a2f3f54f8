/*
 * On Awake, copies MobileControls to PlayerCar_Script and, when deleteAllKeys is set, erases all
 * saved PlayerPrefs.
 */
using UnityEngine;

[System.Serializable]
public class DeleteAllKeys : MonoBehaviour
{
  public bool deleteAllKeys;
  public int MobileControls;

  public virtual void Awake()
  {
    PlayerCar_Script.MobileControls = this.MobileControls;
    if (this.deleteAllKeys)
      PlayerPrefs.DeleteAll();
  }
}
