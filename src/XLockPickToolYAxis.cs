/*
 * Each frame, sets YisUNLOCKED when this object's scaled rotation y lies within the inclusive
 * YunlockMin to YunlockMax range.
 */
using UnityEngine;

[System.Serializable]
public class XLockPickToolYAxis : MonoBehaviour {
	
	public float objroty ;
	public float YunlockMax;
	public float YunlockMin;
	
	public bool YisUNLOCKED;
	
	public virtual void Start (){
		
	}
	
	public virtual void Update (){
			
			// rotation.y is a quaternion component, not degrees, so -0.1 becomes -10.
			objroty = transform.rotation.y * 100;
				
			if (YunlockMin <= objroty && objroty <= YunlockMax) YisUNLOCKED = true ;
				
			else YisUNLOCKED = false ;
	}
		
	public virtual void Main (){
		
	}
}
