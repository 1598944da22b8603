/*
 * Advances through a fixed sequence of scenes: each call checks the name of the loaded scene,
 * vibrates the device and loads the next scene in the chain. Scene names must match the build
 * settings exactly, since the comparisons are case-sensitive.
 */
using UnityEngine;

[System.Serializable]
public class FunctieSchimbareNumere : MonoBehaviour {

	public virtual void  update (){
		
	}
	
	public virtual void  treciMaiDeparte (){
		// The chain runs from 3levelMenu through 3levelMenu1 up to 3levelMenu9, and the last one
		// returns to 2menuSelectareDif; in any other scene the call does nothing and does not
		// vibrate.
		if (Application.loadedLevelName == "3levelMenu") {
			Handheld.Vibrate ();
			Application.LoadLevel ("3levelMenu1");
		} else {
			if (Application.loadedLevelName == "3levelMenu1") {
				Handheld.Vibrate ();
				Application.LoadLevel ("3levelMenu2");
			} else {
				if (Application.loadedLevelName == "3levelMenu2") {
					Handheld.Vibrate ();
					Application.LoadLevel ("3levelMenu3");
				} else {
					if (Application.loadedLevelName == "3levelMenu3") {
						Handheld.Vibrate ();
						Application.LoadLevel ("3levelMenu4");
					} else {
						if (Application.loadedLevelName == "3levelMenu4") {
							Handheld.Vibrate ();
							Application.LoadLevel ("3levelMenu5");
						} else {
							if (Application.loadedLevelName == "3levelMenu5") {
								Handheld.Vibrate ();
								Application.LoadLevel ("3levelMenu6");
							} else {
								if (Application.loadedLevelName == "3levelMenu6") {
									Handheld.Vibrate ();
									Application.LoadLevel ("3levelMenu7");
								} else {
									if (Application.loadedLevelName == "3levelMenu7") {
										Handheld.Vibrate ();
										Application.LoadLevel ("3levelMenu8");
									} else {
										if (Application.loadedLevelName == "3levelMenu8") {
											Handheld.Vibrate ();
											Application.LoadLevel ("3levelMenu9");
										} else {
											if (Application.loadedLevelName == "3levelMenu9") {
												Handheld.Vibrate ();
												Application.LoadLevel ("2menuSelectareDif");
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
	
	public virtual void  Main (){
	}
}
