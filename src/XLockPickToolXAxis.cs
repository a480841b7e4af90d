/*
 * Each frame, sets XisUNLOCKED when this object's scaled rotation x lies within the inclusive
 * XunlockMin to XunlockMax range.
 */
using UnityEngine;

[System.Serializable]
public class XLockPickToolXAxis : MonoBehaviour {
	
	public float objrotx ;
	public float XunlockMax;
	public float XunlockMin;
	
	public bool XisUNLOCKED;
	
	public virtual void Start (){
		
	}
	
	public virtual void Update (){
			
			// rotation.x is a quaternion component from -1 to 1, so 0.25 becomes 25.
			objrotx = transform.rotation.x * 100;
			if (XunlockMin <= objrotx && objrotx <= XunlockMax) XisUNLOCKED = true ;				
			else XisUNLOCKED = false ;
	}
	
	public virtual void Main (){
	
	}
}
