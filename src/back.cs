/*
 * Loads the difficulty menu scene, 2menuSelectareDif, whenever Escape or the Android back key is
 * released.
 */
using UnityEngine;

[System.Serializable]
public class back : MonoBehaviour {
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		if (Input.GetKeyUp (KeyCode.Escape)) {
			Application.LoadLevel ("2menuSelectareDif");
		}
	}
	
	public virtual void  Main (){
	}
}
