using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

// The engine's state is global, as in the engine: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts as a fresh install: no saved ints, the game's statics at their defaults.
public abstract class Play
{
	protected readonly Stage stage = new Stage();

	protected Play()
	{
		PlayerPrefs.ints.Clear();
		Time.timeScale = 1;
		Application.levelAskedFor = null;
		Application.urlOpened = null;
		Application.isEditor = false;
		foreach (Type t in typeof(Loading).Assembly.GetTypes().Where(t => t.Namespace == null))
			foreach (FieldInfo f in t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Where(f => !f.IsLiteral && !f.IsInitOnly))
				f.SetValue(null, f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
	}

	// Builds the script's scene, then takes the steps as the example does.
	protected void Run(string script, params string[] steps)
	{
		stage.Build(script);
		Steps(steps);
	}

	protected void Steps(params string[] steps)
	{
		foreach (string step in steps)
			stage.Step(step);
	}

	protected T Field<T>(string name)
	{
		return (T)stage.script.GetType().GetField(name).GetValue(stage.script);
	}

	protected bool On(string field)
	{
		return Field<GameObject>(field).activeSelf;
	}

	protected string Text(string field)
	{
		return Field<UnityEngine.UI.Text>(field).text;
	}
}
