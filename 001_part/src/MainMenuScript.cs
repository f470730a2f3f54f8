/*
 * Main menu button: press shows the first texture and plays the click sound; release shows the
 * second texture, loads the scene named FirstSceneName and shows the loading image for 3 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class MainMenuScript : MonoBehaviour
{
  public Texture2D[] MainMenuButtonTexture;
  public string FirstSceneName = "FirstScene";
  public GUITexture LoadingTexture;

  public virtual void OnMouseDown()
  {
    this.guiTexture.texture = this.MainMenuButtonTexture[0];
    AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.CLICKBUTTON);
  }

  public virtual IEnumerator OnMouseUp()
  {
    this.guiTexture.texture = this.MainMenuButtonTexture[1];
    Application.LoadLevel(this.FirstSceneName);
    this.LoadingTexture.enabled = true;
    yield return new WaitForSeconds(3f);
    this.LoadingTexture.enabled = false;
  }
}
