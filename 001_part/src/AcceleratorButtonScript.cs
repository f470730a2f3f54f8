using System;
using UnityEngine;
/// <summary>
/// On-screen accelerator: in tilt and touch modes PlayerCar_Script drives while HorizontalKey is above 0.
/// </summary>
[Serializable]
public class AcceleratorButtonScript : MonoBehaviour {
	public void OnMouseDown(){
		Constant_Init.HorizontalKey = 1;
	}
	public void OnMouseUp(){
		Constant_Init.HorizontalKey = 0;
	}
}
