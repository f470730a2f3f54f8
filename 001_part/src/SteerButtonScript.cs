using System;
using UnityEngine;
/// <summary>
/// On-screen steering button of touch mode: -1 steers left, +1 right, while pressed.
/// </summary>
[Serializable]
public class SteerButtonScript : MonoBehaviour {
	public float steerValue;
	public void OnMouseDown(){
		Constant_Init.SteerValue = steerValue;
	}
	public void OnMouseUp(){
		Constant_Init.SteerValue = 0;
	}
}
