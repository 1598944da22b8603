/*
 * Loads the 4bronzeLVL scene when intoarcerebronze is called, while its Start and Update do
 * nothing.
 */
using UnityEngine;

[System.Serializable]
public class backBronze : MonoBehaviour {
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
	
	public virtual void  intoarcerebronze (){
		Application.LoadLevel ("4bronzeLVL");
	}
	
	public virtual void  Main (){
	}
}
