/*
 * Slides left at 5 units per second and destroys itself once past x = -10.
 */
using UnityEngine;

public class employ : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
		transform.Translate (Vector3.left * 5 * Time.deltaTime);
		if (transform.position.x <-10)
			Destroy (gameObject);
	}
}
