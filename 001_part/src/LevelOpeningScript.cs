/*
 * A level-select button. Start reads the saved value for this area and level: 0 shows the plain
 * texture, 1 to 3 the star textures, and any other value the locked texture. Pressing shows a glow
 * texture; releasing an entry with a saved value of 0 or more records Level, restores its texture
 * and loads the scene at build index LevelValue plus setvalue, showing a loading image for 2 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class LevelOpeningScript : MonoBehaviour
{
  [System.NonSerialized]
  public static int setvalue;
  [System.NonSerialized]
  public static int Level = 1;
  private int level_to_open;
  public Texture2D levelTexture_Normal;
  public Texture2D levelTexture_Glow;
  public Texture2D lock_levelTexture_Normal;
  public Texture2D lock_levelTexture_Glow;
  public Texture2D levelTexture_Star_1;
  public Texture2D levelTexture_Star_2;
  public Texture2D levelTexture_Star_3;
  private int PlayrePrefValue;
  public int LevelValue;
  public GUITexture LoadingTexture;

  public virtual void Start()
  {
    // The key joins "A-", the area, "-L-" and the level, so area 2 level 5 reads "A-2-L-5"; the
    // default -1 marks a level with no saved entry.
    this.PlayrePrefValue = PlayerPrefs.GetInt("A-" + SelectAeraScript.selectedArea + "-L-" + this.LevelValue, -1);
    if (this.PlayrePrefValue == 0)
      this.guiTexture.texture = this.levelTexture_Normal;
    else if (this.PlayrePrefValue == 1)
      this.guiTexture.texture = this.levelTexture_Star_1;
    else if (this.PlayrePrefValue == 2)
      this.guiTexture.texture = this.levelTexture_Star_2;
    else if (this.PlayrePrefValue == 3)
      this.guiTexture.texture = this.levelTexture_Star_3;
    else
      this.guiTexture.texture = this.lock_levelTexture_Normal;
  }

  public virtual void OnMouseDown()
  {
    if (this.PlayrePrefValue >= 0)
      this.guiTexture.texture = this.levelTexture_Glow;
    else
      this.guiTexture.texture = this.lock_levelTexture_Glow;
  }

  public virtual IEnumerator OnMouseUp()
  {
    // Only entries with a saved value of 0 or more open a scene; others just return to the locked
    // texture.
    if (this.PlayrePrefValue >= 0)
    {
      this.level_to_open = this.LevelValue + LevelOpeningScript.setvalue;
      LevelOpeningScript.Level = this.LevelValue;
      if (this.PlayrePrefValue == 0)
        this.guiTexture.texture = this.levelTexture_Normal;
      else if (this.PlayrePrefValue == 1)
        this.guiTexture.texture = this.levelTexture_Star_1;
      else if (this.PlayrePrefValue == 2)
        this.guiTexture.texture = this.levelTexture_Star_2;
      else if (this.PlayrePrefValue == 3)
        this.guiTexture.texture = this.levelTexture_Star_3;
      Application.LoadLevel(this.level_to_open);
      this.LoadingTexture.enabled = true;
      yield return new WaitForSeconds(2f);
      this.LoadingTexture.enabled = false;
    }
    else
      this.guiTexture.texture = this.lock_levelTexture_Normal;
  }
}
