/*
 * Moves an object through a loop of waypoint transforms while turning it toward a set heading.
 * Each Update, while InterfaceBw_JsAndCs.thisGameObject.StopDupFlag is true, it steps 0.1 units
 * toward the current target and 1 degree toward rotationValue around Y. Entering a trigger tagged
 * "cube" or "rotate1" to "rotate4" advances to the next target, wrapping to 0 after the last; the
 * rotate tags also pick a heading from the matching setRotationValue field.
 */
using UnityEngine;

[System.Serializable]
public class MovingObjects : MonoBehaviour
{
  public Transform[] target;
  private int indexposition;
  public int rotationValue;
  public bool flagForBigSquare;
  public bool flagForMiddleSquare;
  public bool flagForLastSquare;
  public int setRotationValue_1;
  public int setRotationValue_2;
  public int setRotationValue_3;
  public int setRotationValue_4;

  public virtual void Update()
  {
    if (!InterfaceBw_JsAndCs.thisGameObject.StopDupFlag)
      return;
    // The step is a fixed 0.1 units per frame, so at 60 frames per second it covers 6 units a
    // second.
    this.transform.position = Vector3.MoveTowards(this.transform.position, this.target[this.indexposition].position, 0.1f);
    float heading = Mathf.MoveTowardsAngle(this.transform.eulerAngles.y, this.rotationValue, 1f);
    // X and Z rotation are forced to zero, keeping the object upright.
    this.transform.eulerAngles = new Vector3(0f, heading, 0f);
  }

  public virtual void  OnTriggerEnter(Collider hit)
  {
    if (hit.gameObject.tag == "cube")
    {
      ++this.indexposition;
      // Wrap check: with 4 targets, reaching index 4 resets to 0 and the loop restarts at the
      // first waypoint.
      if (this.indexposition != this.target.Length)
        return;
      this.indexposition = 0;
    }
    else if (hit.gameObject.tag == "rotate1")
    {
      ++this.indexposition;
      // The heading changes only when one of the three square flags is set; with none set the
      // object keeps its previous rotationValue.
      if (this.flagForBigSquare)
        this.rotationValue = this.setRotationValue_1;
      else if (this.flagForMiddleSquare)
        this.rotationValue = this.setRotationValue_1;
      else if (this.flagForLastSquare)
        this.rotationValue = this.setRotationValue_1;
      if (this.indexposition != this.target.Length)
        return;
      this.indexposition = 0;
    }
    else if (hit.gameObject.tag == "rotate2")
    {
      ++this.indexposition;
      if (this.flagForBigSquare)
        this.rotationValue = this.setRotationValue_2;
      else if (this.flagForMiddleSquare)
        this.rotationValue = this.setRotationValue_2;
      else if (this.flagForLastSquare)
        this.rotationValue = this.setRotationValue_2;
      if (this.indexposition != this.target.Length)
        return;
      this.indexposition = 0;
    }
    else if (hit.gameObject.tag == "rotate3")
    {
      ++this.indexposition;
      if (this.flagForBigSquare)
        this.rotationValue = this.setRotationValue_3;
      else if (this.flagForMiddleSquare)
        this.rotationValue = this.setRotationValue_3;
      else if (this.flagForLastSquare)
        this.rotationValue = this.setRotationValue_3;
      if (this.indexposition != this.target.Length)
        return;
      this.indexposition = 0;
    }
    else
    {
      if (!(hit.gameObject.tag == "rotate4"))
        return;
      ++this.indexposition;
      if (this.flagForBigSquare)
        this.rotationValue = this.setRotationValue_4;
      else if (this.flagForMiddleSquare)
        this.rotationValue = this.setRotationValue_4;
      else if (this.flagForLastSquare)
        this.rotationValue = this.setRotationValue_4;
      if (this.indexposition != this.target.Length)
        return;
      this.indexposition = 0;
    }
  }
}
