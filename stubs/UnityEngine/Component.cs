// Stand-in for the Unity engine's component classes (UnityEngine.dll is not here): Component,
// Behaviour, MonoBehaviour and Transform, with the lifecycle messages called by name as the engine
// calls them.
using System;
using System.Collections;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform { get { return gameObject.transform; } }

		public T GetComponent<T>()
		{
			return gameObject.GetComponent<T>();
		}
	}

	public class Behaviour : Component
	{
		bool isEnabled = true;
		bool awoken;
		internal bool started;

		public bool enabled
		{
			get { return isEnabled; }
			set
			{
				bool enabling = value && !isEnabled;
				isEnabled = value;
				if (enabling && awoken && gameObject.activeInHierarchy)
					Engine.Call(this, "OnEnable");
			}
		}

		// The object became active with this component on it: Awake the first time, then OnEnable.
		internal void Wake()
		{
			if (!awoken)
			{
				awoken = true;
				Engine.Call(this, "Awake");
			}
			if (isEnabled)
				Engine.Call(this, "OnEnable");
		}
	}

	public class MonoBehaviour : Behaviour
	{
		public void StartCoroutine(string methodName)
		{
			MethodInfo method = GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
			StartCoroutine((IEnumerator)method.Invoke(this, null));
		}

		public void StartCoroutine(IEnumerator routine)
		{
			Engine.Run(routine);
		}

		public static void print(object message)
		{
			Console.Error.WriteLine(message);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Quaternion rotation;
	}
}
