// The engine's part for one script: builds its scene as the editor's inspector leaves it, presses
// its buttons, lets time pass and prints what a player would see. README gives the steps.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Text;
using UnityEngine;
using UnityEngine.UI;

public class Stage
{
	/// <summary>
	/// Assembly holding the game's scripts and the engine types; Find and the script-name step
	/// resolve names here, and Report lists its statics.
	/// </summary>
	static readonly Assembly game = typeof(Loading).Assembly;
	/// <summary>
	/// The component Build made for the named script; presses, Report and the tests act on it.
	/// </summary>
	public MonoBehaviour script;
	/// <summary>
	/// Objects made by "+name" steps and by "holder+Type" steps whose holder did not exist; Report
	/// lists them and Build forgets them.
	/// </summary>
	readonly List<GameObject> placed = new List<GameObject>();
	/// <summary>
	/// Counts Build calls, so the first scene gets loadedLevel 1, the second 2, and so on.
	/// </summary>
	int scenes;
	/// <summary>
	/// False until a Wait after the latest Build; a press made while false first runs one frame.
	/// </summary>
	bool shown;

	static void Main(string[] args)
	{
		// Invariant culture keeps '.' as the decimal point in parsed steps and in the printed
		// report.
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
		Stage stage = new Stage();
		// args[0] names the script and each later argument is a step; the last 0.1 s frame lets
		// the final press show before the report.
		stage.Build(args[0]);
		foreach (string step in args.Skip(1))
			stage.Step(step);
		stage.Wait(0.1f);
		Console.Write(stage.Report());
	}

	// Clears the scene and builds the next one; statics and saved ints carry over.
	public void Build(string scriptName)
	{
		Engine.Clear();
		placed.Clear();
		Application.loadedLevel = ++scenes;
		shown = false;
		// The scripts look these two up at Start: "Click" by name for its AudioSource, "hunt" by
		// tag for its Animator.
		new GameObject("Click").AddComponent<AudioSource>();
		new GameObject("hunt") { tag = "hunt" }.AddComponent<Animator>();
		GameObject holder = new GameObject(scriptName);
		// Kept inactive while its fields are filled, so Awake and OnEnable run only at
		// SetActive(true) below, with every reference set; Start waits for the first frame.
		holder.SetActive(false);
		script = (MonoBehaviour)holder.AddComponent(Find(scriptName));
		// Each public GameObject field gets a new active object named after the field, and each
		// Component field a new object carrying that component; other fields, such as clips, keep
		// their defaults.
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
		{
			if (field.FieldType == typeof(GameObject))
				field.SetValue(script, new GameObject(field.Name));
			else if (typeof(Component).IsAssignableFrom(field.FieldType))
				field.SetValue(script, new GameObject(field.Name).AddComponent(field.FieldType));
		}
		holder.SetActive(true);
	}

	/// <summary>
	/// Order decides what a step means: "a=1" saves an int but "T.f=1" sets a static, and "+Enemy"
	/// makes an object while "M4+WeaponBehavior" adds a component to the active object M4, made if
	/// missing.
	/// </summary>
	public void Step(string step)
	{
		string[] pair = step.Split('=');
		int plus = step.IndexOf('+');
		Type type = game.GetType(step);
		if (type != null && type.IsSubclassOf(typeof(MonoBehaviour)))
			Build(step);
		else if (step.StartsWith("wait:"))
			Wait(float.Parse(step.Substring(5), CultureInfo.InvariantCulture));
		else if (step == "Escape")
			Engine.Hold(KeyCode.Escape);
		else if (pair.Length == 2 && pair[0].Contains('.'))
		{
			FieldInfo field = Find(pair[0].Split('.')[0]).GetField(pair[0].Split('.')[1]);
			field.SetValue(null, Convert.ChangeType(pair[1], field.FieldType, CultureInfo.InvariantCulture));
		}
		else if (pair.Length == 2)
			PlayerPrefs.SetInt(pair[0], int.Parse(pair[1]));
		else if (step[0] == '+')
			placed.Add(new GameObject(step.Substring(1)) { tag = step.Substring(1) });
		else if (step[0] == '-')
			(GameObject.FindGameObjectWithTag(step.Substring(1)) ?? GameObject.Find(step.Substring(1))).SetActive(false);
		else if (plus > 0)
		{
			GameObject holder = GameObject.Find(step.Substring(0, plus));
			if (holder == null)
				placed.Add(holder = new GameObject(step.Substring(0, plus)));
			holder.AddComponent(Find(step.Substring(plus + 1)));
		}
		else
		{
			// Nothing can be pressed before the scene's first frame is shown.
			if (!shown)
				Wait(0.1f);
			Engine.Call(script, step);
		}
	}

	// Frames of 0.1 s for the given seconds.
	public void Wait(float seconds)
	{
		// Rounds to whole frames: 2.4 s runs 24 frames of 0.1 s; zero seconds runs none yet still
		// marks the scene shown.
		for (int i = 0; i < Math.Round(seconds * 10); i++)
			Engine.Frame(0.1f);
		shown = true;
	}

	public string Report()
	{
		StringBuilder o = new StringBuilder();
		o.AppendLine("scene asked for: " + (Application.levelAskedFor ?? "none"));
		if (Application.urlOpened != null)
			o.AppendLine("address opened: " + Application.urlOpened);
		foreach (FieldInfo field in script.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
			o.AppendLine(field.Name + ": " + Show(field.GetValue(script)));
		foreach (GameObject g in placed)
			o.AppendLine("placed " + g.name + ": " + Show(g));
		// Components added by "holder+Type" steps that name the script's own object, less the
		// script and its Transform.
		foreach (Component c in script.gameObject.GetComponents<Component>())
			if (c != script && !(c is Transform))
				o.AppendLine(c.GetType().Name + ": " + Show(c));
		// Only public, non-const statics of types with no namespace, so game state such as level
		// numbers prints and the UnityEngine types are skipped.
		foreach (Type t in game.GetTypes().Where(t => t.Namespace == null))
			foreach (FieldInfo field in t.GetFields(BindingFlags.Static | BindingFlags.Public).Where(f => !f.IsLiteral))
				o.AppendLine(t.Name + "." + field.Name + " = " + field.GetValue(null));
		o.AppendLine("Time.timeScale = " + Time.timeScale);
		// A SortedDictionary, so saved ints print in key order.
		foreach (var saved in PlayerPrefs.ints)
			o.AppendLine("saved " + saved.Key + " = " + saved.Value);
		return o.ToString();
	}

	/// <summary>
	/// Text and Image are Behaviours too, so they are tested before the Behaviour case; a
	/// GameObject shows position and yaw only when one is non-zero, as in "on at (1, 0, 2) yaw 90".
	/// </summary>
	static string Show(object value)
	{
		if (value == null)
			return "none";
		GameObject g = value as GameObject;
		if (g != null)
		{
			Vector3 p = g.transform.position;
			float yaw = g.transform.rotation.eulerAngles.y;
			bool moved = p.x != 0 || p.y != 0 || p.z != 0 || yaw != 0;
			return (g.activeSelf ? "on" : "off") + (moved ? " at (" + p.x + ", " + p.y + ", " + p.z + ") yaw " + yaw : "");
		}
		if (value is Text)
			return "\"" + ((Text)value).text + "\"";
		if (value is Image)
			return "fill " + ((Image)value).fillAmount;
		if (value is ParticleSystem)
			return ((ParticleSystem)value).isPlaying ? "playing" : "stopped";
		if (value is Behaviour)
			return ((Behaviour)value).enabled ? "enabled" : "disabled";
		return value.ToString();
	}

	/// <summary>
	/// Bare name first, then the two engine namespaces, so "Image" resolves to UnityEngine.UI.Image
	/// and "ParticleSystem" to UnityEngine.ParticleSystem.
	/// </summary>
	static Type Find(string name)
	{
		return game.GetType(name) ?? game.GetType("UnityEngine." + name) ?? game.GetType("UnityEngine.UI." + name);
	}
}
