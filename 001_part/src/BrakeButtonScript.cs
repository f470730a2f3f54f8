using System;
using UnityEngine;
/// <summary>
/// On-screen brake: in tilt and touch modes PlayerCar_Script brakes while HorizontalKey is below 0.
/// </summary>
[Serializable]
public class BrakeButtonScript : MonoBehaviour {
	public void OnMouseDown(){
		Constant_Init.HorizontalKey = -1;
	}
	public void OnMouseUp(){
		Constant_Init.HorizontalKey = 0;
	}
}
