// Stand-in for the iTween plug-in: a tween is a component on its target that changes it linearly,
// frame by frame, for the time given.
using System;
using System.Collections;
using UnityEngine;

public class iTween : MonoBehaviour {
	public enum EaseType { linear }
	float start, time;
	Action<float> apply;

	public static Hashtable Hash(params object[] args) {
		Hashtable hash = new();
		for (int i = 0; i < args.Length; i += 2)
			hash[args[i]] = args[i + 1];
		return hash;
	}

	public static void MoveTo(GameObject target, Hashtable args) {
		Transform t = target.transform;
		Vector3 from = t.position, to = To(from, args);
		Run(target, (float)args["time"], k => t.position = from * (1 - k) + to * k);
	}

	public static void ScaleTo(GameObject target, Hashtable args) {
		Transform t = target.transform;
		Vector3 from = t.localScale, to = To(from, args);
		Run(target, (float)args["time"], k => t.localScale = from * (1 - k) + to * k);
	}

	public static void ColorTo(GameObject target, Color color, float time) {
		SpriteRenderer r = target.GetComponent<SpriteRenderer>();
		Color from = r.color;
		Run(target, time, k => r.color = Color.Lerp(from, color, k));
	}

	/// <summary>
	/// Reads only x, y and time, and ignores the ease type and other keys, so every tween here is
	/// linear, unlike iTween.
	/// </summary>
	static Vector3 To(Vector3 v, Hashtable args) => new(args["x"] as float? ?? v.x, args["y"] as float? ?? v.y, v.z);

	static void Run(GameObject target, float time, Action<float> apply) {
		iTween tween = target.AddComponent<iTween>();
		tween.start = Time.time;
		tween.time = time;
		tween.apply = apply;
	}

	void Update() {
		float k = Math.Min(1, (Time.time - start) / time);
		apply(k);
		if (k >= 1)
			Destroy(this);
	}
}
