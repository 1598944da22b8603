/*
 * Controls progress through the bronze scenes: it moves to the next bronze scene on request,
 * returns to the difficulty menu on Escape, and shows a short-lived retry message in rG.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI;

[System.Serializable]
public class FunctieSchimbareNumere1 : MonoBehaviour {

	public Text rG ;
	
	public virtual void  Update (){
		// GetKeyUp fires once when the key is released, and on Android the back button reports as
		// Escape.
		if (Input.GetKeyUp (KeyCode.Escape)) {
			Application.LoadLevel ("2menuSelectareDif");
		}
	}
	
	public virtual void  treciMaiDeparte (){
		// bronze1 leads to bronze2 and so on, bronze10 goes back to 2menuSelectareDif, and any
		// other scene name is ignored.
		if (Application.loadedLevelName == "bronze1") {
			Handheld.Vibrate ();
			Application.LoadLevel ("bronze2");
		} else {
			if (Application.loadedLevelName == "bronze2") {
				Handheld.Vibrate ();
				Application.LoadLevel ("bronze3");
			} else {
				if (Application.loadedLevelName == "bronze3") {
					Handheld.Vibrate ();
					Application.LoadLevel ("bronze4");
				} else {
					if (Application.loadedLevelName == "bronze4") {
						Handheld.Vibrate ();
						Application.LoadLevel ("bronze5");
					} else {
						if (Application.loadedLevelName == "bronze5") {
							Handheld.Vibrate ();
							Application.LoadLevel ("bronze6");
						} else {
							if (Application.loadedLevelName == "bronze6") {
								Handheld.Vibrate ();
								Application.LoadLevel ("bronze7");
							} else {
								if (Application.loadedLevelName == "bronze7") {
									Handheld.Vibrate ();
									Application.LoadLevel ("bronze8");
								} else {
									if (Application.loadedLevelName == "bronze8") {
										Handheld.Vibrate ();
										Application.LoadLevel ("bronze9");
									} else {
										if (Application.loadedLevelName == "bronze9") {
											Handheld.Vibrate ();
											Application.LoadLevel ("bronze10");
										}
										else {
											if (Application.loadedLevelName == "bronze10") {
												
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

	public virtual void raspunsGresit ()
	{
		// rG must be assigned in the Inspector, otherwise this line throws before the clearing
		// coroutine starts.
		rG.text = "  Try\n\ragain!";
		StartCoroutine (clearMessage());
	}

	public virtual IEnumerator clearMessage ()
	{

		// Each call starts its own coroutine, so after two quick wrong answers the first coroutine
		// blanks the text less than a second after the second message appears.
		yield return new WaitForSeconds (1);
		rG.text = " ";
	}
	
	public virtual void  Main (){
	}
}
