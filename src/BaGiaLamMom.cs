/*
 * Walks the object left at 3 units per second. After a random 2 to 3.5 seconds it halts for 1.5
 * seconds, playing the Afraid animation with its sound, then resumes walking. Once it passes x =
 * -7, it slides fadeIn over 2 seconds and then loads StartGame.
 */
using UnityEngine;
using System.Collections;

public class BaGiaLamMom : MonoBehaviour {
	private bool stop = false;
	private bool inScreen = false;
	public GameObject fadeIn;

	void Start () {
		StartCoroutine(StopRun());
	}
	
	IEnumerator StopRun(){
		yield return new WaitForSeconds(Random.Range(2.0f, 3.5f));
		stop = true;
		transform.GetChild(0).GetComponent<Animator>().Play("Afraid");
		this.GetComponent<AudioSource>().enabled = true;	//phát tiếng kêu

		yield return new WaitForSeconds(1.5f);
		transform.GetChild(0).GetComponent<Animator>().Play("Employ2");
		this.GetComponent<AudioSource>().enabled = false;
		stop = false;
	}
	
	// Update is called once per frame
	void Update () {
		if (stop == false)
			transform.Translate (Vector3.left * 3 * Time.deltaTime);

		// inScreen makes the fade and scene load start only once, on the first frame past -7.
		if (transform.position.x < -7 && !inScreen) {
			StartCoroutine(FadeOut());
			inScreen = true;
		}
	}

	IEnumerator FadeOut(){
		iTween.MoveTo(fadeIn, iTween.Hash("x", -2.65f, "time", 2f, "easetype", iTween.EaseType.linear));
		yield return new WaitForSeconds (2f);
		Application.LoadLevel ("StartGame");
	}
}
