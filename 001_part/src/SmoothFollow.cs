/*
 * Camera follow run in LateUpdate. It eases its heading toward the target's yaw and its height
 * toward the target height plus height. It then places itself distance behind that heading and
 * looks at the target. When takingReverse is set, the wanted heading is turned by 180 degrees.
 */
using System;
using UnityEngine;

[Serializable]
[AddComponentMenu("Camera-Control/Smooth Follow")]
public class SmoothFollow : MonoBehaviour {
	public Transform target;
	public float distance = 7.0f;
	public float height = 5.0f;
	public float heightDamping = 2.0f;
	public float rotationDamping = 3.0f;
	public float wantedRotationAngle;
	public float wantedHeight;
	public float currentRotationAngle;
	public float currentHeight;
	public Quaternion currentRotation;
	public float currentX;
	public float currentZ;
	public bool takingReverse = false;
	public void Active(){
		Screen.orientation = ScreenOrientation.LandscapeLeft;
	}
	public void LateUpdate () {
		if (!target)
			return;
		
		// The added 180 degrees swings the camera to the opposite side of the target.
		if(takingReverse){
			wantedRotationAngle = target.eulerAngles.y+180;
		}else {
			wantedRotationAngle=target.eulerAngles.y;
		}
		wantedHeight = target.position.y + height;
		currentRotationAngle = transform.eulerAngles.y;
		currentHeight = transform.position.y;
		
		// Each frame closes part of the gap. For example, rotationDamping 3 with a 0.02 s frame
		// moves 6% of the remaining angle.
		currentRotationAngle = Mathf.LerpAngle (currentRotationAngle, wantedRotationAngle, rotationDamping*Time.deltaTime);
		currentHeight = Mathf.Lerp (currentHeight, wantedHeight, heightDamping*Time.deltaTime);
	
		currentRotation = Quaternion.Euler (0, currentRotationAngle, 0);
		
		// The camera is placed at the target, stepped back along the damped heading, and then only
		// its y is replaced by the damped height.
		transform.position = target.position;
		transform.position -= currentRotation * Vector3.forward * distance;
		Vector3 cameraPosition = transform.position;
		cameraPosition.y = currentHeight;
		transform.position = cameraPosition;
	   
		transform.LookAt (target);
	}
}
