using UnityEngine;
using System.Collections;

public class Circle : MonoBehaviour {
	public GameObject circle;
	private bool fading = false;
	public AudioClip Bumm;

	void Start () {
		StartCoroutine(Scale());
	}
	
	// Update is called once per frame
	void Update () {
		// fading makes the fade start once, the first time the scale passes 13 of the 15 it grows to.
		if (transform.localScale.x > 13 && !fading) {
			iTween.ColorTo(gameObject, new Color(1,1,1,0), 1.5f);
			fading = true;
		}
	}

	/// <summary>
	/// Plays the blast, grows the circle to scale 15 over 1 second, then destroys the parent.
	/// </summary>
	IEnumerator Scale(){
		AudioSource.PlayClipAtPoint(Bumm, transform.position);
		iTween.ScaleTo(circle, iTween.Hash("x", 15f, "y", 15f, "time", 1f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds(1);
		Destroy(transform.parent.gameObject);
	}
}
