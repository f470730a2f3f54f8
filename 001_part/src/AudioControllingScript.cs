using UnityEngine;

[System.Serializable]
public class AudioControllingScript : MonoBehaviour
{
  [System.NonSerialized]
  public static AudioControllingScript audioControlling;
  public AudioSource audioSource;
  /// <summary>
  /// One clip per ConstantScript id, from HIT (1) to CommingAreaTextSound (5).
  /// </summary>
  public AudioClip[] clips;

  public virtual void Awake()
  {
    AudioControllingScript.audioControlling = this;
  }

  public virtual void ControllingAudio(int id)
  {
    this.audioSource.PlayOneShot(this.clips[id - 1]);
  }
}
