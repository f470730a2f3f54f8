using UnityEngine;
using System.Collections;

[System.Serializable]
public class NextLevleButton : MonoBehaviour
{
  public Texture2D[] NextLevelButton_Textures;
  public GUITexture LoadingTexture;

  public virtual IEnumerator OnMouseDown()
  {
    this.guiTexture.texture = (Texture) this.NextLevelButton_Textures[0];
    AudioControllingScript.audioControlling.ControllingAudio(2);
    // This loads the next scene in build order. On the last scene, index loadedLevel + 1 does not
    // exist.
    Application.LoadLevel(Application.loadedLevel + 1);
    ((Behaviour) this.LoadingTexture).enabled = true;
    yield return (object) new WaitForSeconds((float) 3);
    ((Behaviour) this.LoadingTexture).enabled = false;
  }

  public virtual void OnMouseUp()
  {
    this.guiTexture.texture = (Texture) this.NextLevelButton_Textures[1];
  }

  public virtual void  Main()
  {
  }
}
