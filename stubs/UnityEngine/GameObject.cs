// Stand-in for the Unity engine's GameObject (UnityEngine.dll is not here): an object in the one
// scene there is, with a name, a tag, an active state and its components.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public string tag = "Untagged";
		public readonly Transform transform;
		readonly List<Component> components = new List<Component>();
		bool active = true;

		public GameObject(string name)
		{
			this.name = name;
			Engine.objects.Add(this);
			transform = AddComponent<Transform>();
		}

		public bool activeSelf { get { return active; } }

		// No parents here, so an object is in the hierarchy exactly when it is active itself.
		public bool activeInHierarchy { get { return active; } }

		public void SetActive(bool value)
		{
			if (active == value)
				return;
			active = value;
			if (value)
				foreach (Behaviour b in components.OfType<Behaviour>().ToArray())
					b.Wake();
		}

		public T GetComponent<T>()
		{
			return components.OfType<T>().FirstOrDefault();
		}

		public T[] GetComponents<T>()
		{
			return components.OfType<T>().ToArray();
		}

		public T AddComponent<T>() where T : Component
		{
			return (T)AddComponent(typeof(T));
		}

		public Component AddComponent(Type type)
		{
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				if (!components.Any(c => r.type.IsInstanceOfType(c)))
					AddComponent(r.type);
			Component added = (Component)Activator.CreateInstance(type);
			added.gameObject = this;
			components.Add(added);
			if (active && added is Behaviour)
				((Behaviour)added).Wake();
			return added;
		}

		// Like the engine, the three look-ups see active objects only.
		public static GameObject Find(string name)
		{
			return Engine.objects.FirstOrDefault(o => o.active && o.name == name);
		}

		public static GameObject FindGameObjectWithTag(string tag)
		{
			return Engine.objects.FirstOrDefault(o => o.active && o.tag == tag);
		}

		public static GameObject[] FindGameObjectsWithTag(string tag)
		{
			return Engine.objects.Where(o => o.active && o.tag == tag).ToArray();
		}
	}
}
