/*
 * On touching a ground-tagged collider, it starts its animation, drops its physics body and
 * collider, and plays Bumm.
 */
using UnityEngine;

public class BoomTK : MonoBehaviour {
	public AudioClip Bumm;

	void OnCollisionEnter2D(Collision2D coli){
		if (coli.gameObject.tag == "ground") {
			GetComponent<Animator>().enabled = true;
			Destroy(GetComponent<Rigidbody2D>());
			Destroy(GetComponent<BoxCollider2D>());
			AudioSource.PlayClipAtPoint(Bumm, transform.position);
		}
	}
}
