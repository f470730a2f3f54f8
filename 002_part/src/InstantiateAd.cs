/*
 * Spawns the Ad_Mob prefab at the origin, setting a static flag first so later Start calls skip
 * spawning while it stays true.
 */
using UnityEngine;
[System.Serializable]
public class InstantiateAd : MonoBehaviour
{
    
    public Transform Ad_Mob;
    [System.NonSerialized]
	public static bool Ad_exist_flag;
    [System.NonSerialized]	
	public static bool AdFlag;

    public void Start()
	{
		if(!Ad_exist_flag)
		{
			Ad_exist_flag=true;
			Instantiate(Ad_Mob,Vector3.zero,Quaternion.identity);
		}
	}



}
