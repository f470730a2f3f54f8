/*
 * Empty MonoBehaviour component; it declares no fields or methods.
 */
using System;
using UnityEngine;
[Serializable]
public class GamePlay_PaymentManager : MonoBehaviour {
	
}
