// Stand-in for the Unity engine's player loop (UnityEngine.dll is not here). The host (the example
// and the tests) runs frames, holds keys and clears the scene; scripts never call this class.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class Engine
	{
		internal static readonly List<GameObject> objects = new List<GameObject>();
		static readonly List<KeyValuePair<IEnumerator, decimal>> routines = new List<KeyValuePair<IEnumerator, decimal>>();
		internal static readonly HashSet<KeyCode> held = new HashSet<KeyCode>();
		// Scaled seconds since the run began; decimal, so frames of 0.1 s add up exactly.
		static decimal clock;

		// One frame: Start for behaviours not yet started, Update for all, then the coroutines that
		// are due. Keys held are let go after it.
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			clock += (decimal)Time.deltaTime;
			Behaviour[] live = objects.Where(o => o.activeInHierarchy).SelectMany(o => o.GetComponents<Behaviour>()).Where(b => b.enabled).ToArray();
			foreach (Behaviour b in live.Where(b => !b.started))
			{
				b.started = true;
				Call(b, "Start");
			}
			foreach (Behaviour b in live)
				Call(b, "Update");
			foreach (KeyValuePair<IEnumerator, decimal> r in routines.ToArray())
			{
				if (clock >= r.Value && routines.Remove(r))
					Run(r.Key);
			}
			held.Clear();
		}

		public static void Hold(KeyCode key)
		{
			held.Add(key);
		}

		// Another scene is loaded: its objects and their coroutines are gone.
		public static void Clear()
		{
			objects.Clear();
			routines.Clear();
			held.Clear();
		}

		// Runs a coroutine up to its next yield, and keeps it until the seconds it waits for pass.
		internal static void Run(IEnumerator routine)
		{
			try
			{
				if (!routine.MoveNext())
					return;
			}
			catch (Exception e)
			{
				Console.Error.WriteLine(e);
				return;
			}
			WaitForSeconds wait = routine.Current as WaitForSeconds;
			routines.Add(new KeyValuePair<IEnumerator, decimal>(routine, clock + (wait == null ? 0 : (decimal)wait.seconds)));
		}

		// Calls a message such as "Update", or a button's method, by name, private or not; an
		// exception is logged.
		public static void Call(Behaviour target, string message)
		{
			MethodInfo method = target.GetType().GetMethod(message, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null);
			try
			{
				if (method != null)
					method.Invoke(target, null);
			}
			catch (TargetInvocationException e)
			{
				Console.Error.WriteLine(e.InnerException);
			}
		}
	}
}
