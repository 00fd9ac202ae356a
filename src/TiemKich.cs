/*
 * Moves left at 3 units per second and drops a boom prefab at its position every 0.7 to 1.5
 * seconds. It destroys itself when it leaves view.
 */
using UnityEngine;
using System.Collections;

public class TiemKich : MonoBehaviour {
	private bool inScreen = false;
	public GameObject boom;
	
	void Start(){
		StartCoroutine(DapBoom());
	}
	
	IEnumerator DapBoom(){
		Instantiate(boom, transform.position, Quaternion.identity);
		yield return new WaitForSeconds(Random.Range(0.7f, 1.5f));
		StartCoroutine(DapBoom());
	}
	
	void Update () {
		transform.Translate (Vector3.left * 3 * Time.deltaTime);
	}
	
	void OnBecameVisible()
	{
		inScreen = true;
	}
	
	void OnBecameInvisible()
	{
		// An object spawned off-screen survives until it has been seen once.
		if (inScreen)
		{	
			Destroy (gameObject);
		}
	}
}
