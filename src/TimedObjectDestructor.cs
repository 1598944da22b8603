/*
 * Destroys its GameObject timeOut seconds after Awake, optionally detaching its children first so
 * that they survive.
 */
using UnityEngine ;

[System.Serializable]
public class TimedObjectDestructor : MonoBehaviour
{
	public float timeOut = 1.0f ;
	public bool detachChildren = false ;

	public virtual void  Awake (){
		// Invoke finds the method by its name string, so renaming DestroyNow breaks the timer.
		Invoke ("DestroyNow", timeOut) ;
	}
  
	public virtual void  DestroyNow (){
		if (detachChildren) {
			transform.DetachChildren () ;    
		}    
		Destroy (gameObject) ;
	}
  
	public virtual void  Main (){

	}
}
