// The start: a short host example that plays the Unity player's part for the scripts in src/, on the
// engine stand-in in stubs/. It reads one input a line from standard input (README.md lists them).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Player
{
	public static void Main ()
	{
		string line;
		while ((line = Console.ReadLine ()) != null) {
			var words = line.Split (' ', StringSplitOptions.RemoveEmptyEntries);
			try {
				switch (words[0]) {
				case "add":
					Add (Type.GetType (words[1]), words.Skip (2));
					break;
				case "level":
					Application.LoadLevel (words[1]);
					break;
				case "screen":
					Screen.width = int.Parse (words[1]);
					Screen.height = int.Parse (words[2]);
					break;
				case "key":
					Input.released = Enum.Parse<KeyCode> (words[1]);
					Frame ();
					break;
				case "touch":
					Input.touch = new Vector3 (float.Parse (words[1]), float.Parse (words[2]), 0);
					Frame ();
					break;
				case "press":
					foreach (var script in Scripts ()) {
						Call (script, words[1]);
					}
					break;
				case "wait":
					MonoBehaviour.Wait (float.Parse (words[1]));
					break;
				default:
					throw new FormatException ();
				}
			} catch (Exception e) when (!(e is TargetInvocationException)) {
				Console.WriteLine ("unknown input: " + line);
			}
		}
	}

	/// <summary>
	/// Puts the script on a new object, as a scene would: the object also holds an AudioSource and one
	/// child; inspector fields are filled, then set from FIELD=VALUE, before Awake and Start run.
	/// </summary>
	static void Add (Type type, IEnumerable<string> values)
	{
		if (!typeof (MonoBehaviour).IsAssignableFrom (type)) {
			throw new FormatException ();
		}
		var gameObject = new GameObject (type.Name);
		gameObject.AddComponent (typeof (AudioSource));
		gameObject.transform.children.Add (new GameObject ("child").transform);
		var script = gameObject.AddComponent (type);
		foreach (var field in type.GetFields ()) {
			if (field.FieldType == typeof (GUIStyle)) {
				field.SetValue (script, new GUIStyle ());
			}
			if (field.FieldType == typeof (Texture)) {
				field.SetValue (script, new Texture2D { name = field.Name });
			}
			if (field.FieldType == typeof (AudioClip)) {
				field.SetValue (script, new AudioClip { name = field.Name });
			}
			if (field.FieldType == typeof (Text)) {
				field.SetValue (script, gameObject.AddComponent (typeof (Text)));
			}
		}
		foreach (var pair in values.Select (value => value.Split ('='))) {
			var field = type.GetField (pair[0]);
			field.SetValue (script, Convert.ChangeType (pair[1], field.FieldType));
		}
		Call (script, "Awake");
		Call (script, "Start");
	}

	/// <summary>
	/// One frame: Update, then OnGUI, on every live script; the frame's input is then gone.
	/// </summary>
	static void Frame ()
	{
		var scripts = Scripts ();
		foreach (var script in scripts) {
			Call (script, "Update");
		}
		foreach (var script in scripts) {
			Call (script, "OnGUI");
		}
		Input.released = null;
		Input.touch = null;
	}

	static UnityEngine.Object[] Scripts ()
	{
		return MonoBehaviour.FindObjectsOfType (typeof (MonoBehaviour));
	}

	static void Call (object script, string method)
	{
		script.GetType ().GetMethod (method)?.Invoke (script, null);
	}
}
