/*
 * On start, slides its object linearly to x = -16 over 1.5 seconds.
 */
using UnityEngine;

public class fadeout : MonoBehaviour {

	void Start () {
		iTween.MoveTo (gameObject, iTween.Hash ("x", -16f, "time", 1.5f, "easetype", iTween.EaseType.linear));
	}
	
}
