// Stands in for the Unity engine: only what src/ and example/ call.
global using Vector2 = System.Numerics.Vector2;
global using Vector3 = System.Numerics.Vector3;
global using Quaternion = System.Numerics.Quaternion;
global using UnityEvent = System.Action;
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine.Events { }

namespace UnityEngine {

	public class Object {

		bool destroyed;

		public static implicit operator bool (Object obj) {
			return obj != null && !obj.destroyed;
		}

		public static GameObject Instantiate (GameObject original, Vector3 position, Quaternion rotation) {
			GameObject copy = new GameObject ();
			copy.transform.position = position;
			copy.transform.rotation = rotation;
			copy.components = original.components.ConvertAll (component => (Component) component.MemberwiseClone ());
			copy.components.ForEach (component => component.gameObject = copy);
			return copy;
		}

		/// <summary>
		/// Destroy marks the object and its components dead at once in this stub, unlike Unity,
		/// which destroys them only after the current frame's update.
		/// </summary>
		public static void Destroy (GameObject obj) {
			obj.destroyed = true;
			obj.components.ForEach (component => component.destroyed = true);
		}
	}

	public class GameObject : Object {

		public List<Component> components = new ();

		public Transform transform = new ();

		public T AddComponent<T> () where T : Component, new () {
			T component = new T ();
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () where T : Component {
			return components.Find (component => component is T) as T;
		}

		/// <summary>
		/// A method no component has is skipped silently here, unlike Unity, whose default
		/// SendMessage logs an error when nothing receives it.
		/// </summary>
		public void SendMessage (string method) {
			components.ForEach (component => component.GetType ().GetMethod (method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null));
		}
	}

	public class Component : Object {

		public GameObject gameObject;

		public Transform transform {
			get {
				return gameObject.transform;
			}
		}

		public T GetComponent<T> () where T : Component {
			return gameObject.GetComponent<T> ();
		}
	}

	public class MonoBehaviour : Component {
	}

	public class Rigidbody : Component {

		public Vector3 velocity;
	}

	public class Transform {

		public Vector3 position;

		public Quaternion rotation;
	}

	public class AudioClip : Object {
	}

	public static class AudioSource {

		public static void PlayClipAtPoint (AudioClip clip, Vector3 position) {
		}
	}

	public class SerializeField : Attribute {
	}

	public static class Random {

		public static int Range (int min, int max) {
			return System.Random.Shared.Next (min, max);
		}
	}

	/// <summary>
	/// Values live only in memory here, unlike Unity, which keeps them between sessions.
	/// </summary>
	public static class PlayerPrefs {

		static Dictionary<string, int> values = new ();

		public static int GetInt (string key, int defaultValue) {
			return values.GetValueOrDefault (key, defaultValue);
		}

		public static void SetInt (string key, int value) {
			values [key] = value;
		}
	}

	public static class Application {

		public static int loadedLevel;

		public static Action<int> Load;

		public static void LoadLevel (int index) {
			loadedLevel = index;
			Load (index);
		}
	}
}
