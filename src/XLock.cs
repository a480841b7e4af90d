/*
 * Each frame, reads the unlock flags from the two pick-tool objects and mirrors them onto Xlight
 * and Ylight. XISUNLOCKEDOBJECT is shown only while both flags are set. A left click in that state
 * activates XUnlockEffect and XYouWin and hides XISUNLOCKEDOBJECT. The flags are whatever the
 * tools last wrote in their own Update.
 */
using UnityEngine;

[System.Serializable]
public class XLock : MonoBehaviour {
	
	public GameObject XLockPickToolX;
	public GameObject XLockPickToolY;
	public GameObject XISUNLOCKEDOBJECT;
	public GameObject XYouWin;
	public GameObject XLOCKSYSTEM;
	public GameObject Xlight;
	public GameObject Ylight;	
	public GameObject XUnlockEffect;
	
	public GUIStyle customGuiStyle;
	
	public bool ShowInstructions = false;
	
	public virtual void Start (){
			
	}
	
	public virtual void Update (){
			
			// GetComponent runs every frame, and a tool without its axis component makes the flag
			// read throw.
			XLockPickToolXAxis tempVar = XLockPickToolX.GetComponent<XLockPickToolXAxis>();
			bool XUnlkd;
			XUnlkd = tempVar.XisUNLOCKED;
			XLockPickToolYAxis tempVar2 = XLockPickToolY.GetComponent<XLockPickToolYAxis>();
			bool YUnlkd;
			YUnlkd = tempVar2.YisUNLOCKED;
			
			if (XUnlkd) {
					
					Debug.Log("X UNLOCKED");
					Xlight.SetActive(true);
					if (XISUNLOCKEDOBJECT!=null){
						
						XISUNLOCKEDOBJECT.SetActive(false);
						
					}
			}

			else {
				Xlight.SetActive(false);
			}
			
			if (YUnlkd) {
				
				if (XISUNLOCKEDOBJECT!=null){
						
						XISUNLOCKEDOBJECT.SetActive(false);
						
					}
					Debug.Log("Y UNLOCKED");	
					Ylight.SetActive(true);
			}
			else {
				Ylight.SetActive(false);
			}
			
			if(!XUnlkd&& !YUnlkd){
				if (XISUNLOCKEDOBJECT!=null){
						
						XISUNLOCKEDOBJECT.SetActive(false);
						
					}
			}
			
			// This check runs after the single-axis branches, so it overrides their hiding of
			// XISUNLOCKEDOBJECT.
			if (XUnlkd && YUnlkd) {
					Debug.Log("BOTH X AND Y UNLOCKED!!!");
					if (XISUNLOCKEDOBJECT!=null){
						
						XISUNLOCKEDOBJECT.SetActive(true);
						
					}
					Xlight.SetActive(true);
					Ylight.SetActive(true);
					
					
					// GetMouseButtonDown is true only on the frame of the press. XYouWin is not
					// null-checked, so it must be assigned.
					if (Input.GetMouseButtonDown(0)){
						
							if (XUnlockEffect) XUnlockEffect.SetActive(true);	
							XYouWin.SetActive(true);	
							if (XISUNLOCKEDOBJECT!=null) XISUNLOCKEDOBJECT.SetActive(false);
							
					}
			}
			
	}
	
	public virtual void OnGUI (){
					
				
	}
	
	public virtual void Main (){
		
	}
}
