using UnityEngine;

[System.Serializable]
public class parkingBarScript : MonoBehaviour
{
  public ParkingColliderScript parkingColliderScript;
  /// <summary>
  /// One texture per fill step, from empty (0) to full (4).
  /// </summary>
  public Texture2D[] barTextures;
  public int count;
  private float filledFor;

  /// <summary>
  /// While the car stands ready in the bay the bar fills by one every half second up to 4;
  /// otherwise it falls back to 0.
  /// </summary>
  public virtual void Update()
  {
    if (this.parkingColliderScript.levelCompleteFlag)
    {
      this.filledFor += Time.deltaTime;
      if (this.filledFor >= 0.5f && this.count < 4)
      {
        this.filledFor = 0f;
        ++this.count;
      }
    }
    else
    {
      this.filledFor = 0f;
      this.count = 0;
    }
    this.guiTexture.texture = this.barTextures[this.count];
  }
}
