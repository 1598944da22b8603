/*
 * Draws the main menu with immediate-mode GUI and plays background audio. The player can start the
 * game, toggle sound or open the store page, and Escape quits.
 */
using UnityEngine ;

[System.Serializable]
public class mainMenuScript : MonoBehaviour
{
	public GUIStyle car ;
	public GUIStyle hillclimbrace ;
	public GUIStyle start ;
	public GUIStyle soundStyle;
	public Texture sound;
	public Texture soundmute;
	public bool ses = true ;
	private AudioSource[] allAudioSources ;
	public AudioClip arkases;
	public AudioClip button;
	public GUIStyle rate;

	public virtual void  Awake (){
		// Only the audio sources that exist at Awake are captured, so sources created later are
		// not stopped by the mute toggle.
		allAudioSources = FindObjectsOfType(typeof(AudioSource)) as AudioSource[] ;
	}

	public virtual void  Start (){
		if (ses) {
			soundStyle.normal.background = (Texture2D)sound ;
			gameObject.GetComponent<AudioSource>().Play () ;
		}
	}

	public virtual void  Update (){
		if (Input.GetKeyUp (KeyCode.Escape)) {
			Application.Quit () ;
		}
	}

	public virtual void  OnGUI (){
		// The layout is authored for 480x320 and scaled to the screen: on a 960x640 screen the
		// scale is 2, so the start button at (210,130,140,80) covers (420,260) to (700,420).
		GUI.matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (Screen.width / 480.0f, Screen.height / 320.0f, 1)) ;
		GUI.Box (new Rect (10, 100, 200, 200), "", car) ;
		GUI.Box (new Rect (100, 15, 300, 100), "", hillclimbrace) ;
		if (GUI.Button (new Rect (210, 130, 140, 80), "", start)) {   
			gameObject.GetComponent<AudioSource>().PlayOneShot(button) ;
			Application.LoadLevel ("levelMenu") ;
		}

		// The else pairs with the inner if, so each press flips ses: muting stops every captured
		// source, and unmuting restarts only this object's own source.
		if (GUI.Button (new Rect (310, 210, 140, 80), "", soundStyle)) if (ses) {
			ses = false ;
			soundStyle.normal.background = (Texture2D)soundmute ;
			foreach (var audioSource in allAudioSources) {
				audioSource.Stop() ;
			}
		}
		else {
			gameObject.GetComponent<AudioSource>().Play();
			soundStyle.normal.background = (Texture2D)sound ;
			ses = true ;
		}
		
		if (GUI.Button (new Rect (150, 230, 140, 80), "", rate)) {
			if (ses) {
				gameObject.GetComponent<AudioSource>().PlayOneShot(button) ;
			}
			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.carclimbracing") ;
		}
	}

	public virtual void  Main (){

	}
}
