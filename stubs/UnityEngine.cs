// A plain stand-in for the Unity engine, which these machines lack and no registry serves. It holds only
// the members that the scripts in src/ call and the few that example/Player.cs needs to drive them.
// What a player would see or hear is printed to standard output, one line each.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class Object
	{
		public string name;

		/// <summary>
		/// Destroys a game object and the children still under it.
		/// </summary>
		public static void Destroy (Object obj)
		{
			var gameObject = (GameObject)obj;
			GameObject.scene.Remove (gameObject);
			Console.WriteLine ("destroyed " + gameObject.name);
			foreach (var child in gameObject.transform.children) {
				Destroy (child.gameObject);
			}
		}

		/// <summary>
		/// The live components of that type, in an array of that element type.
		/// </summary>
		public static Object[] FindObjectsOfType (Type type)
		{
			var found = GameObject.scene.SelectMany (gameObject => gameObject.components).Where (type.IsInstanceOfType).ToArray ();
			var array = (Object[])Array.CreateInstance (type, found.Length);
			Array.Copy (found, array, found.Length);
			return array;
		}
	}

	public class GameObject : Object
	{
		internal static List<GameObject> scene = new List<GameObject> ();
		internal List<Component> components = new List<Component> ();
		public Transform transform;

		public GameObject (string name)
		{
			this.name = name;
			transform = (Transform)AddComponent (typeof (Transform));
			scene.Add (this);
		}

		public Component AddComponent (Type type)
		{
			var component = (Component)Activator.CreateInstance (type);
			component.gameObject = this;
			components.Add (component);
			return component;
		}

		public T GetComponent<T> ()
		{
			return components.OfType<T> ().FirstOrDefault ();
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform {
			get { return gameObject.transform; }
		}
	}

	public class Transform : Component
	{
		internal List<Transform> children = new List<Transform> ();

		public void DetachChildren ()
		{
			children.Clear ();
		}
	}

	public class MonoBehaviour : Component
	{
		static float now;
		static List<(float at, MonoBehaviour by, Action run)> due = new List<(float, MonoBehaviour, Action)> ();

		public void Invoke (string methodName, float time)
		{
			due.Add ((now + time, this, () => GetType ().GetMethod (methodName).Invoke (this, null)));
		}

		/// <summary>
		/// Runs the routine up to its first yield; each WaitForSeconds resumes it that many seconds later.
		/// </summary>
		public void StartCoroutine (IEnumerator routine)
		{
			if (routine.MoveNext ()) {
				var wait = routine.Current as WaitForSeconds;
				due.Add ((now + (wait == null ? 0 : wait.seconds), this, () => StartCoroutine (routine)));
			}
		}

		/// <summary>
		/// Moves the clock on, running in time order the calls that come due on live objects.
		/// </summary>
		internal static void Wait (float seconds)
		{
			var end = now + seconds;
			while (due.Any (d => d.at <= end)) {
				var next = due.Where (d => d.at <= end).OrderBy (d => d.at).First ();
				due.Remove (next);
				now = next.at;
				if (GameObject.scene.Contains (next.by.gameObject)) {
					next.run ();
				}
			}
			now = end;
		}
	}

	public class WaitForSeconds
	{
		internal float seconds;

		public WaitForSeconds (float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		public static string loadedLevelName = "";

		public static void LoadLevel (string name)
		{
			loadedLevelName = name;
			Console.WriteLine ("level " + name);
		}

		public static void Quit ()
		{
			Console.WriteLine ("quit");
			Environment.Exit (0);
		}

		public static void OpenURL (string url)
		{
			Console.WriteLine ("open " + url);
		}
	}

	public static class Handheld
	{
		public static void Vibrate ()
		{
			Console.WriteLine ("vibrate");
		}
	}

	public enum KeyCode { Escape }

	public static class Input
	{
		internal static KeyCode? released;
		internal static Vector3? touch;

		public static bool GetKeyUp (KeyCode key)
		{
			return key == released;
		}
	}

	public static class Screen
	{
		public static int width = 480, height = 320;
	}

	public static class GUI
	{
		public static Matrix4x4 matrix = Matrix4x4.TRS (Vector3.zero, Quaternion.identity, new Vector3 (1, 1, 1));

		public static void Box (Rect position, string text, GUIStyle style)
		{
		}

		/// <summary>
		/// True in the frame whose touch falls inside the rect, once the matrix is taken off the touch point.
		/// </summary>
		public static bool Button (Rect position, string text, GUIStyle style)
		{
			if (Input.touch == null) {
				return false;
			}
			var x = (Input.touch.Value.x - matrix.position.x) / matrix.scale.x;
			var y = (Input.touch.Value.y - matrix.position.y) / matrix.scale.y;
			return x >= position.x && x < position.x + position.width && y >= position.y && y < position.y + position.height;
		}
	}

	/// <summary>
	/// Keeps translation and scale only: the scripts rotate by Quaternion.identity alone.
	/// </summary>
	public struct Matrix4x4
	{
		internal Vector3 position, scale;

		public static Matrix4x4 TRS (Vector3 position, Quaternion rotation, Vector3 scale)
		{
			return new Matrix4x4 { position = position, scale = scale };
		}
	}

	public struct Vector3
	{
		public static readonly Vector3 zero;
		public float x, y, z;

		public Vector3 (float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	public struct Quaternion
	{
		public static readonly Quaternion identity;
	}

	public struct Rect
	{
		public float x, y, width, height;

		public Rect (float x, float y, float width, float height)
		{
			this.x = x;
			this.y = y;
			this.width = width;
			this.height = height;
		}
	}

	public class GUIStyle
	{
		public GUIStyleState normal = new GUIStyleState ();
	}

	public class GUIStyleState
	{
		public Texture2D background {
			set { Console.WriteLine ("icon " + value.name); }
		}
	}

	public class Texture : Object
	{
	}

	public class Texture2D : Texture
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Component
	{
		public void Play ()
		{
			Console.WriteLine ("play " + gameObject.name);
		}

		public void Stop ()
		{
			Console.WriteLine ("stop " + gameObject.name);
		}

		public void PlayOneShot (AudioClip clip)
		{
			Console.WriteLine ("play once " + clip.name);
		}
	}
}

namespace UnityEngine.UI
{
	public class Text : Component
	{
		public string text {
			set { Console.WriteLine ("text " + value); }
		}
	}
}
