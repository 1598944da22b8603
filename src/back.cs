using UnityEngine;

[System.Serializable]
public class back : MonoBehaviour {
	
	public virtual void  Start (){
	}
	
	/// <summary>
	/// Escape is checked on key release, so holding the key triggers only once.
	/// </summary>
	public virtual void  Update (){
		var keycode = true ;
		if (Input.GetKeyUp (KeyCode.Escape) == keycode) {
			Application.LoadLevel ("2menuSelectareDif");
		}
	}
	
	public virtual void  Main (){
	}
}
