/*
 * Loads the 4goldLVL scene when intoarcere is called, and nothing else runs each frame.
 */
using UnityEngine;

[System.Serializable]
public class backGold : MonoBehaviour {
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	public virtual void  intoarcere (){
		Application.LoadLevel ("4goldLVL");
	}
	
	public virtual void  Main (){
	}
}
