// Does the engine's part: opens a scene, builds one object for each public GameObject field of its script,
// calls Start, presses handlers by name, runs Update frame by frame and opens the scene a script asks for.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Host
{
	/// <summary>
	/// Maps each scene name to the script type Open instantiates. XInside reuses the XKittyFreeMode
	/// script and both mazes share one script, so a scene's behaviour is chosen by type alone; an
	/// unlisted scene name throws KeyNotFoundException in Open.
	/// </summary>
	static readonly Dictionary<string, Type> scripts = new Dictionary<string, Type>
	{
		{ "XKittyMainScene", typeof(XKittyMainMenu) },
		{ "XKittyFreeMode", typeof(XKittyFreeMode) },
		{ "XInside", typeof(XKittyFreeMode) },
		{ "XMaze1", typeof(XMazeGameControl) },
		{ "XMaze2", typeof(XMazeGameControl) },
	};
	/// <summary>
	/// Each Update call stands for one sixtieth of a second, so "wait 55" asks for about 3300
	/// frames, with the cast truncating any fraction toward zero.
	/// </summary>
	const float frame = 1f / 60;

	MonoBehaviour script;
	readonly Dictionary<string, GameObject> objects = new Dictionary<string, GameObject>();
	/// <summary>
	/// Holds the last reported State of each object; Changes compares against it so each change is
	/// reported only once.
	/// </summary>
	readonly Dictionary<GameObject, string[]> printed = new Dictionary<GameObject, string[]>();

	/// <summary>
	/// Throws for any name Open did not create, including the label it skips for the current scene.
	/// </summary>
	public GameObject this[string name] => objects[name];

	/// <summary>
	/// Creates a fresh script for the scene, gives every public GameObject field a new object, and
	/// records each object's state before calling Start, so the returned report lists exactly what
	/// Start changed.
	/// </summary>
	public string Open(string scene)
	{
		Type type = scripts[scene];
		Application.loadedLevelName = scene;
		// Cleared before Start so only a request made by this scene's script makes Run open
		// another scene.
		Application.levelToLoad = null;
		script = (MonoBehaviour)Activator.CreateInstance(type);
		// Clearing drops the previous scene's objects, so Changes never reports on them again.
		objects.Clear();
		printed.Clear();
		foreach (FieldInfo field in type.GetFields().Where(f => f.FieldType == typeof(GameObject)))
		{
			// The go-inside label stands only outside, the go-outside label only inside.
			if (field.Name == (scene == "XInside" ? "XTRGoInsideButtonText" : "XTRGoOutsideButtonText")) continue;
			GameObject gameObject = new GameObject(field.Name);
			// Every object starts hidden; tests that need a visible one activate it themselves.
			gameObject.SetActive(false);
			gameObject.AddComponent<Text>();
			gameObject.AddComponent<Button>();
			gameObject.AddComponent<AudioSource>();
			// All four components go on every object, so any field can be used as text, button,
			// bar or audio without a missing-component error in State.
			gameObject.AddComponent<UIBarScript>();
			field.SetValue(script, gameObject);
			objects[field.Name] = gameObject;
			printed[gameObject] = State(gameObject);
		}
		// The Inspector's decay values: every 5 game minutes a need falls by 2.
		foreach (string need in new[] { "Hungry", "Happyness", "Thirst", "Health" })
		{
			// The null-conditional skips scripts that lack these fields, such as the main menu and
			// the mazes.
			type.GetField("X" + need + "DecayTime")?.SetValue(script, 5f);
			type.GetField("X" + need + "DecayStep")?.SetValue(script, 2f);
		}
		Call("Start");
		return "scene " + scene + "\n" + Changes();
	}

	// One command: a handler's name, "wait S" or "prefs". Returns what it printed.
	public string Run(string command)
	{
		// A command with no words prints nothing; "wait" without a number throws
		// IndexOutOfRangeException.
		string[] words = command.Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (words.Length == 0) return "";
		if (words[0] == "prefs") return string.Concat(PlayerPrefs.saved.OrderBy(p => p.Key).Select(p => p.Key + " = " + p.Value + "\n"));
		if (words[0] == "wait")
		{
			Time.deltaTime = frame;
			for (int frames = (int)(float.Parse(words[1], CultureInfo.InvariantCulture) / frame); frames > 0; frames--) Call("Update");
		}
		else
		{
			// Only public, parameterless methods declared on the script's own type count as
			// handlers, so Start and Update, which Call finds as non-public, cannot be pressed by
			// name.
			MethodInfo handler = script.GetType().GetMethod(words[0], BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly, Type.EmptyTypes);
			if (handler == null) return "no handler " + words[0] + "\n";
			handler.Invoke(script, null);
		}
		// The old scene's changes are reported first, then the new scene's opening report is
		// appended.
		if (Application.levelToLoad != null) return Changes() + Open(Application.levelToLoad);
		return Changes();
	}

	void Call(string method)
	{
		// Throws NullReferenceException if the script has no non-public method of that name.
		script.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(script, null);
	}

	/// <summary>
	/// The five parts keep a fixed order because Changes compares them by index; newlines are
	/// escaped so each object's report stays on one line.
	/// </summary>
	static string[] State(GameObject gameObject)
	{
		return new[]
		{
			gameObject.activeSelf ? "shown" : "hidden",
			"text \"" + gameObject.GetComponent<Text>().text.Replace("\n", "\\n") + "\"",
			gameObject.GetComponent<Button>().interactable ? "interactable" : "not interactable",
			"fill " + gameObject.GetComponent<UIBarScript>().fill.ToString(CultureInfo.InvariantCulture),
			gameObject.GetComponent<AudioSource>().enabled ? "music on" : "music off",
		};
	}

	string Changes()
	{
		StringBuilder changes = new StringBuilder();
		foreach (GameObject gameObject in objects.Values)
		{
			string[] now = State(gameObject);
			string[] changed = now.Where((part, i) => part != printed[gameObject][i]).ToArray();
			// Only parts that differ are printed, for example "XCoinsText: text \"30\"" when only
			// the text changed.
			if (changed.Length > 0) changes.Append(gameObject.name + ": " + string.Join(", ", changed) + "\n");
			printed[gameObject] = now;
		}
		return changes.ToString();
	}
}
