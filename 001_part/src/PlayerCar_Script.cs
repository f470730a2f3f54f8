/*
 * Drives the player's car through four WheelColliders. Each FixedUpdate takes engine RPM from the
 * front wheels and lets ShiftGears pick a gear. It reads steering and throttle from the keyboard
 * axes, from device tilt or from Constant_Init, depending on the static MobileControls mode. It
 * applies motor or brake torque only while InterfaceBw_JsAndCs reports stopCarFlag. Trigger
 * entries either show the parking bar or handle the first counted collider hit with crash sounds
 * and full braking. Awake publishes this instance and its transform as statics.
 */
using System;
using UnityEngine;
using System.Collections;
[Serializable]
public class PlayerCar_Script : MonoBehaviour{
	public BrakeButtonScript brakeScript;
	public Deriving_And_Taking_Reverse derivingScript;
	public ParkingColliderScript parkingColliderScript;
	public Texture2D[] PlayerCarColor_L;
	public Texture2D[] PlayerCarColor_R;
	public WheelCollider FrontLeftWheel;
	public WheelCollider FrontRightWheel;
	public WheelCollider BackLeftWheel;
	public WheelCollider BackRightWheel;
	public float inputSteer;
	private object inputTorque;
	public float EngineTorque = 300.0f;
	public float MaxEngineRPM = 1200.0f;
	public float MinEngineRPM = 300.0f;
	public float[] GearRatio;
	public int CurrentGear;
	public float EngineRPM;
	/// <summary>
	/// Mode 0 uses the keyboard axes, 1 uses the accelerometer x, and 2 uses
	/// Constant_Init.SteerValue. The tilt and touch buttons switch between 1 and 2.
	/// </summary>
	public static int MobileControls = 1;
	public static bool takingReverse=false;
	public GameObject arrowGameObject;
	public bool colliderFlag=true;
	public int currentWaypoint = 0;
	public static Transform thisTransform;
	public static PlayerCar_Script thisGameObject;
	public bool to_stop_ColliderFlag = true;
	public int brakeValue;
	public int toStopBrake;
	/// <summary>
	/// Set while the throttle is zero or negative. The next positive throttle then releases the
	/// brakes, resets to gear 0 and powers all four wheels once.
	/// </summary>
	public bool motorTorqueFlag=false;
	public float accelerationValue;
	public float Reverse_acc;
	public AudioSource MainCamera_audioSource;
	public bool ColliderFlag = true;
	public float centerOfMass = -1.35f;
	public GameObject parkingBarGameObject;
	public void Awake(){
		thisTransform = transform;
		thisGameObject=this;
	}
	
	
	public void Start(){
		brakeValue=10000;
		toStopBrake=0;
		// Only the y of the center of mass is replaced. The value is copied, edited and written
		// back because the property returns a Vector3 copy.
		Vector3 massCenter = rigidbody.centerOfMass;
		massCenter.y = centerOfMass;
		rigidbody.centerOfMass = massCenter;
		rigidbody.AddRelativeForce(Vector3.forward * 10.0f);
		// FixedUpdate skips all driving while gameState is -1, so setting 0 here lets the car
		// respond.
		Constant_Init.gameState=0;
		AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.ENGINESTART);
	}
	/// <summary>
	/// Declared as IEnumerator so Unity runs it as a coroutine, which lets the WaitForSeconds below
	/// pause it.
	/// </summary>
	public IEnumerator OnTriggerEnter(Collider hit) {
		if(hit.gameObject.tag=="ArrowDisablingParK_Collider"){
			parkingBarGameObject.SetActive(true);
			parkingColliderScript.barflag=true;
			arrowGameObject.SetActive(false);
		}else if(hit.gameObject.tag=="Collider"&&ColliderFlag&&InterfaceBw_JsAndCs.thisGameObject.stopCollide_if_Carparked_or_timeUpflag){
			ColliderFlag=false;
			InterfaceBw_JsAndCs.thisGameObject.guiTextDownFlag=true;
			InterfaceBw_JsAndCs.thisGameObject.stopdoingParkingifcollide=false;
			if(to_stop_ColliderFlag){
				AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.HIT);
				MainCamera_audioSource.enabled=false;
				// The power-down sound and the crash braking follow one second after the hit
				// sound.
				yield return new WaitForSeconds(1);
				AudioControllingScript.audioControlling.ControllingAudio(ConstantScript.ENGINEPOWERDOWN);
				to_stop_ColliderFlag=false;
				// Brake torque 6000 on all four wheels stops the car after a crash; FixedUpdate
				// can still overwrite it while stopCarFlag is set.
				FrontLeftWheel.brakeTorque=6000;
				FrontRightWheel.brakeTorque=6000;
				BackLeftWheel.brakeTorque=6000;
				BackRightWheel.brakeTorque=6000;
				colliderFlag=false;
			}
		}
	}	
	/// <summary>
	/// Leaving the trigger shows the arrow again but leaves the parking bar active.
	/// </summary>
	public void OnTriggerExit(Collider hit) {
		if(hit.gameObject.tag=="ArrowDisablingParK_Collider")
		arrowGameObject.SetActive(true);
	}
	public void FixedUpdate() {
		if(Constant_Init.gameState == -1)
		return;
		// Drag grows with speed. For example, 25 units/s gives a drag of 0.1.
		rigidbody.drag = rigidbody.velocity.magnitude / 250;
		// Example: front wheels at 100 and 120 rpm with a gear ratio of 4 give (100+120)/2*4 =
		// 440.
		EngineRPM = (FrontLeftWheel.rpm + FrontRightWheel.rpm) / 2 * GearRatio[CurrentGear] ;
		ShiftGears();
			
		if (MobileControls== 0){
			FrontLeftWheel.steerAngle = 40 * Input.GetAxis ("Horizontal");	
			FrontRightWheel.steerAngle = 40 * Input.GetAxis ("Horizontal");
			
			accelerationValue = Input.GetAxis ("Vertical");
		}
		if (MobileControls== 1){
			// Steering is scaled to 40 degrees at full input. For example, an accelerometer x of
			// 0.5 gives a steer angle of 20.
			FrontLeftWheel.steerAngle = 40 * Input.acceleration.x;	
			FrontRightWheel.steerAngle = 40 * Input.acceleration.x;	
			
			accelerationValue = Constant_Init.HorizontalKey;
		}
		if (MobileControls== 2){
			FrontLeftWheel.steerAngle = 40 * Constant_Init.SteerValue;	
			FrontRightWheel.steerAngle = 40 * Constant_Init.SteerValue;
			accelerationValue = Constant_Init.HorizontalKey;
		}
		// Torque and brakes change only while stopCarFlag is set; otherwise the wheels keep their
		// last values.
		if(InterfaceBw_JsAndCs.thisGameObject.stopCarFlag){
			if (derivingScript.driveFlag && accelerationValue>0) {
				// After the one-time block, each step sets only the front wheels' torque, so the
				// back wheels keep the torque set here. With a ratio of 3 and full throttle, each
				// wheel gets 300/3*1 = 100.
				if(motorTorqueFlag){
					motorTorqueFlag=false;
					CurrentGear=0;
					FrontLeftWheel.brakeTorque=toStopBrake;
					FrontRightWheel.brakeTorque=toStopBrake;
					BackLeftWheel.brakeTorque=toStopBrake;
					BackRightWheel.brakeTorque=toStopBrake;
					FrontLeftWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue;
					FrontRightWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue;
					BackLeftWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue;
					BackRightWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue;
				}
				FrontLeftWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue ;
				FrontRightWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue ;
			}else if (derivingScript.reverseFlag && accelerationValue>0) {
				// Reverse takes the same positive throttle and negates it, so the same torque
				// formula pushes the car backward.
				Reverse_acc=-accelerationValue;
				accelerationValue= Reverse_acc;
				if(motorTorqueFlag){
					motorTorqueFlag=false;
					CurrentGear=0;
					FrontLeftWheel.brakeTorque=toStopBrake;
					FrontRightWheel.brakeTorque=toStopBrake;
					BackLeftWheel.brakeTorque=toStopBrake;
					BackRightWheel.brakeTorque=toStopBrake;
					FrontLeftWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue;
					FrontRightWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue;
					BackLeftWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue;
					BackRightWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue;
				}
				FrontLeftWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue ;
				FrontRightWheel.motorTorque = (EngineTorque / GearRatio[CurrentGear]) * accelerationValue ;
			}else if(accelerationValue<0){
				motorTorqueFlag=true;
				FrontLeftWheel.brakeTorque=brakeValue;
				FrontRightWheel.brakeTorque=brakeValue;
				BackLeftWheel.brakeTorque=brakeValue;
				BackRightWheel.brakeTorque=brakeValue;
			}else if(accelerationValue==0){
				motorTorqueFlag=true;
				FrontLeftWheel.motorTorque =accelerationValue ;
				FrontRightWheel.motorTorque =accelerationValue;
				BackLeftWheel.motorTorque =accelerationValue;
				BackRightWheel.motorTorque =accelerationValue;
				FrontLeftWheel.brakeTorque=60;
				FrontRightWheel.brakeTorque=60;
				BackLeftWheel.brakeTorque=60;
				BackRightWheel.brakeTorque=60;
			}
		}
	}
	public void setAngularDrag(int cGear){
	}
	public void ShiftGears() {
		int gear;
		// Upshift: scans gears from index 0 and picks the first one where front-left rpm times the
		// ratio stays below MaxEngineRPM. If none fits, the gear stays. Example: rpm 200, max
		// 1200, ratios {8,4,2} give 1600 (skip), then 800, so gear 1.
		if ( EngineRPM >= MaxEngineRPM ) {
			gear= CurrentGear;
			for (int i=0; i < GearRatio.Length; i ++ ) {
				if ((FrontLeftWheel.rpm * GearRatio[i]) >= MaxEngineRPM){
			    	continue;
			    }
			    gear= i;
			    break;
			}
			CurrentGear=gear;
		}
		
		// Downshift: scans from the last gear down and picks the first one where rpm times the
		// ratio exceeds MinEngineRPM. If none does, the gear stays.
		if ( EngineRPM <= MinEngineRPM ) {
			gear= CurrentGear;
			for (int j=GearRatio.Length-1; j >= 0; j -- ) {
				if ((FrontLeftWheel.rpm * GearRatio[j]) <= MinEngineRPM){
			    	continue;
			    }
			    gear= j;
			    break;
			}
			CurrentGear=gear;
		}
	}
}
