/*
 * Toggles sound using the "sound" pref, where 0 means on and 1 means off, and shows the matching
 * sprite and audio source state.
 */
using UnityEngine;

public class btnSound : MonoBehaviour {
	public Sprite SoundOn;
	public Sprite SoundOff;
	
	void Start () {
		// GetInt returns 0 for a missing key, so a fresh install starts with sound on.
		switch (PlayerPrefs.GetInt ("sound")) {
		case 0:
			GetComponent<SpriteRenderer>().sprite = SoundOn;
			GetComponent<AudioSource>().enabled = true;
			break;
		case 1:
			GetComponent<SpriteRenderer>().sprite = SoundOff;
			break;
		// This case is reached only for stored values other than 0 or 1; the audio source is left
		// untouched.
		default:
			GetComponent<SpriteRenderer>().sprite = SoundOn;
			break;
		}
	}
	void OnMouseDown(){
		if (PlayerPrefs.GetInt("sound") == 0) {
			GetComponent<SpriteRenderer>().sprite = SoundOff;
			GetComponent<AudioSource>().enabled = false;
			PlayerPrefs.SetInt("sound",1);
		} else {
			GetComponent<SpriteRenderer>().sprite = SoundOn;
			GetComponent<AudioSource>().enabled = true;
			PlayerPrefs.SetInt("sound",0);
		}
	}
}
