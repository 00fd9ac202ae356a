// Stand-in for the Unity engine; the host sends what renderer, physics and input would by SendMessage.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine {
	public static class Engine {
		public static List<GameObject> Objects = new();
		internal static List<(MonoBehaviour owner, IEnumerator routine)> coroutines = new();

		public static void Frame(float deltaTime) {
			Time.deltaTime = deltaTime;
			Time.time += deltaTime;
			foreach (MonoBehaviour b in Objects.SelectMany(o => o.components).OfType<MonoBehaviour>().ToList())
				if (b.enabled && b.alive) {
					if (!b.started)
						b.Call("Start");
					b.started = true;
					b.Call("Update");
				}
			foreach (var c in coroutines.ToList())
				if (!(c.routine.Current is WaitForSeconds w && Time.time < w.wake))
					Step(c);
			Input.down.Clear();
		}

		internal static void Step((MonoBehaviour owner, IEnumerator routine) c) {
			if (!c.owner.alive || !c.routine.MoveNext())
				coroutines.Remove(c);
		}
	}

	public class Object {
		public string name;

		/// <summary>
		/// Removes at once, children included, whereas Unity destroys only after the current
		/// frame's updates.
		/// </summary>
		public static void Destroy(Object obj) {
			if (obj is GameObject o) {
				Engine.Objects.Remove(o);
				foreach (GameObject child in Engine.Objects.Where(x => x.transform.parent == o.transform).ToList())
					Destroy(child);
			} else if (obj is Component c)
				c.gameObject.components.Remove(c);
		}

		/// <summary>
		/// Ignores rotation and copies no children, unlike Unity, and a clone of an already started
		/// behaviour also skips Start.
		/// </summary>
		public static Object Instantiate(Object original, Vector3 position, Quaternion rotation) {
			GameObject o = (GameObject)original, copy = new(o.name) { tag = o.tag };
			copy.transform.position = position;
			foreach (Component c in o.components.Skip(1)) {
				Component k = (Component)c.MemberwiseClone();
				k.gameObject = copy;
				copy.components.Add(k);
			}
			return copy;
		}
	}

	public class GameObject : Object {
		public string tag = "Untagged";
		internal List<Component> components = new();

		public GameObject(string name) {
			this.name = name;
			AddComponent<Transform>();
			Engine.Objects.Add(this);
		}

		public Transform transform => (Transform)components[0];
		public T GetComponent<T>() => components.OfType<T>().FirstOrDefault();

		public T AddComponent<T>() where T : Component, new() {
			T c = new() { gameObject = this };
			components.Add(c);
			return c;
		}

		/// <summary>
		/// A message that no component handles is silently dropped, while Unity by default logs an
		/// error.
		/// </summary>
		public void SendMessage(string methodName, object value = null) {
			foreach (MonoBehaviour b in components.OfType<MonoBehaviour>().ToList())
				b.Call(methodName, value);
		}
	}

	public class Component : Object {
		public GameObject gameObject { get; internal set; }
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
		internal bool alive => Engine.Objects.Contains(gameObject) && gameObject.components.Contains(this);
	}

	public class Behaviour : Component { public bool enabled = true; }

	public class MonoBehaviour : Behaviour {
		internal bool started;

		public void StartCoroutine(IEnumerator routine) {
			Engine.coroutines.Add((this, routine));
			Engine.Step((this, routine));
		}

		internal void Call(string name, object value = null) {
			MethodInfo m = GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public);
			m?.Invoke(this, m.GetParameters().Length == 0 ? null : new[] { value });
		}
	}

	public class Transform : Component {
		public Vector3 position, localScale = new(1, 1, 1);
		/// <summary>
		/// Moving a parent does not move its children here, unlike Unity.
		/// </summary>
		public Transform parent;
		public Transform GetChild(int index) => Engine.Objects.Select(o => o.transform).Where(t => t.parent == this).ElementAt(index);
		public void Translate(Vector3 translation) => position += translation;
	}

	public struct Vector3 {
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 left => new(-1, 0, 0);
		public static Vector3 operator *(Vector3 v, float d) => new(v.x * d, v.y * d, v.z * d);
		public static Vector3 operator +(Vector3 a, Vector3 b) => new(a.x + b.x, a.y + b.y, a.z + b.z);
		public override string ToString() => $"({x:F2}, {y:F2}, {z:F2})";
	}

	public struct Quaternion {
		public static Quaternion identity;
	}

	public struct Color {
		public float r, g, b, a;
		public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
		/// <summary>
		/// t is not clamped here, while Unity's Color.Lerp clamps it to 0..1.
		/// </summary>
		public static Color Lerp(Color a, Color b, float t) => new(a.r * (1 - t) + b.r * t, a.g * (1 - t) + b.g * t, a.b * (1 - t) + b.b * t, a.a * (1 - t) + b.a * t);
	}

	public static class Time { public static float deltaTime, time; }

	public static class Random {
		static System.Random random = new();
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
	}

	public class WaitForSeconds {
		internal float wake;
		public WaitForSeconds(float seconds) { wake = Time.time + seconds; }
	}

	public class Animator : Behaviour {
		public void Play(string stateName) => Console.WriteLine($"Animator.Play {stateName} on {gameObject.name}");
	}

	public class AudioSource : Behaviour {
		public static void PlayClipAtPoint(AudioClip clip, Vector3 position) => Console.WriteLine($"PlayClipAtPoint {clip.name} at {position}");
	}

	public class AudioClip : Object { }
	public class Sprite : Object { }

	public class SpriteRenderer : Component {
		public Sprite sprite;
		public Color color = new(1, 1, 1, 1);
	}

	public class Rigidbody2D : Component { }
	public class BoxCollider2D : Component { }

	public class Collision2D { public GameObject gameObject; }

	/// <summary>
	/// Values live only in memory for this process, while Unity keeps them between runs.
	/// </summary>
	public static class PlayerPrefs {
		static Dictionary<string, object> values = new();
		public static void SetInt(string key, int value) => values[key] = value;
		public static void SetFloat(string key, float value) => values[key] = value;
		public static int GetInt(string key) => values.TryGetValue(key, out object v) && v is int i ? i : 0;
		public static float GetFloat(string key) => values.TryGetValue(key, out object v) && v is float f ? f : 0;
	}

	public static class Application {
		public static string loadedLevelName;

		/// <summary>
		/// Only records the name; no scene is loaded, unlike Unity.
		/// </summary>
		public static void LoadLevel(string name) {
			loadedLevelName = name;
			Console.WriteLine("Application.LoadLevel " + name);
		}
	}

	public enum KeyCode { Escape }

	public static class Input {
		internal static HashSet<KeyCode> down = new();
		public static void Press(KeyCode key) => down.Add(key);
		public static bool GetKeyDown(KeyCode key) => down.Contains(key);
	}
}
