// A plain stand-in for the Unity engine: only the members that src/, example/ and tests/ call.
// It draws nothing and runs no game service; what a screen, a browser or a service would show goes to standard output.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public struct Vector2
	{
		public float x, y;
		public Vector2 (float x, float y) { this.x = x; this.y = y; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3 (float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
	}

	public class Component
	{
		public GameObject gameObject { get; internal set; }
		public T GetComponent<T> () { return gameObject.GetComponent<T> (); }
	}

	public class MonoBehaviour : Component {}

	public class Transform : Component
	{
		internal readonly List<Transform> children = new List<Transform> ();
		public Vector3 position { get; set; }
		/// <summary>
		/// Unlike Unity, which also detaches the transform from its old parent, this only adds it
		/// to the new parent's list.
		/// </summary>
		public void SetParent (Transform parent) { parent.children.Add (this); }
	}

	public class GameObject
	{
		readonly List<Component> components = new List<Component> ();
		public readonly Transform transform;
		public bool activeSelf { get; private set; } = true;

		public GameObject () { transform = AddComponent<Transform> (); }

		/// <summary>
		/// Unity calls Awake on an added MonoBehaviour right away; this stub never does.
		/// </summary>
		public T AddComponent<T> () where T : Component, new ()
		{
			T component = new T { gameObject = this };
			components.Add (component);
			return component;
		}

		public T GetComponent<T> () { return components.OfType<T> ().FirstOrDefault (); }

		/// <summary>
		/// Components on inactive objects are found too, unlike Unity's default, which skips them.
		/// </summary>
		public T GetComponentInChildren<T> ()
		{
			T found = GetComponent<T> ();
			foreach (Transform child in transform.children)
				if (found == null)
					found = child.gameObject.GetComponentInChildren<T> ();
			return found;
		}

		public void SetActive (bool value) { activeSelf = value; }

		public void BroadcastMessage (string methodName)
		{
			foreach (Component component in components)
				component.GetType ().GetMethod (methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke (component, null);
			foreach (Transform child in transform.children)
				child.gameObject.BroadcastMessage (methodName);
		}
	}

	public static class Debug
	{
		public static void Log (object message) { Console.WriteLine (message); }
		public static void LogWarning (object message) { Console.WriteLine ("Warning: " + message); }
		public static void LogError (object message) { Console.WriteLine ("Error: " + message); }
		public static void Break () { Console.WriteLine ("Debug.Break: the game would pause here"); }
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Values live only in memory for this process, unlike Unity, which keeps them between
		/// runs.
		/// </summary>
		static readonly Dictionary<string, int> ints = new Dictionary<string, int> ();
		public static int GetInt (string key, int defaultValue) { return ints.TryGetValue (key, out int value) ? value : defaultValue; }
		public static void SetInt (string key, int value) { ints[key] = value; }
	}

	public static class Application
	{
		public static Action<int> levelLoader;
		public static event Action quitting;
		public static int loadedLevel { get; private set; }

		public static void LoadLevel (int index)
		{
			loadedLevel = index;
			levelLoader?.Invoke (index);
		}

		public static void Quit () { quitting?.Invoke (); }
		public static void OpenURL (string url) { Console.WriteLine ("OpenURL: " + url); }
	}

	public class WWW
	{
		public static string EscapeURL (string s) { return System.Net.WebUtility.UrlEncode (s); }
	}

	public static class Social
	{
		public static void ShowLeaderboardUI () { Console.WriteLine ("Leaderboard shown"); }
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour
	{
		public string text { get; set; }
	}
}
