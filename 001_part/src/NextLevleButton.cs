/*
 * Press shows the first texture, plays the click sound, loads the scene after the current one by
 * build index and shows the loading image for 3 s; release shows the second texture.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class NextLevleButton : MonoBehaviour
{
  public Texture2D[] NextLevelButton_Textures;
  public GUITexture LoadingTexture;

  public virtual IEnumerator OnMouseDown()
  {
    this.guiTexture.texture = this.NextLevelButton_Textures[0];
    AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.CLICKBUTTON);
    Application.LoadLevel(Application.loadedLevel + 1);
    this.LoadingTexture.enabled = true;
    yield return new WaitForSeconds(3f);
    this.LoadingTexture.enabled = false;
  }

  public virtual void OnMouseUp()
  {
    this.guiTexture.texture = this.NextLevelButton_Textures[1];
  }
}
