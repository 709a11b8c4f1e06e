// Stand-in for the rest of the Unity engine that the scripts use (UnityEngine.dll is not here):
// time, scenes, saved ints, keys, sound, animation, particles and the math types.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime { get; internal set; }
	}

	// No scene is loaded here: the stand-in keeps the last one asked for, for the host to show.
	public static class Application
	{
		public static bool isEditor;
		public static int loadedLevel;
		public static object levelAskedFor;
		public static string urlOpened;

		public static void LoadLevel(string name)
		{
			levelAskedFor = name;
		}

		public static void LoadLevel(int index)
		{
			levelAskedFor = index;
		}

		public static void OpenURL(string url)
		{
			urlOpened = url;
		}
	}

	// Saved ints, in memory for the run; the host reads and clears them through ints.
	public static class PlayerPrefs
	{
		public static readonly SortedDictionary<string, int> ints = new SortedDictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public enum KeyCode
	{
		Escape = 27
	}

	public static class Input
	{
		public static bool GetKey(KeyCode key)
		{
			return Engine.held.Contains(key);
		}
	}

	public class WaitForSeconds
	{
		internal readonly float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	[AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
	public sealed class RequireComponent : Attribute
	{
		public readonly Type type;

		public RequireComponent(Type type)
		{
			this.type = type;
		}
	}

	public class AudioClip
	{
	}

	// Plays no sound here.
	public class AudioSource : Behaviour
	{
		public void PlayOneShot(AudioClip clip)
		{
		}
	}

	public class Animator : Behaviour
	{
	}

	public class ParticleSystem : Component
	{
		public bool isPlaying { get; private set; } = true;

		// withChildren has no use here: no object has children.
		public void Stop(bool withChildren)
		{
			isPlaying = false;
		}
	}

	public struct Vector3
	{
		public float x, y, z;

		public Vector3(float x, float y, float z)
		{
			this.x = x;
			this.y = y;
			this.z = z;
		}
	}

	// Kept as its Euler angles, each read back in 0 to 360 as the engine gives them.
	public struct Quaternion
	{
		public Vector3 eulerAngles { get; private set; }

		public static Quaternion Euler(Vector3 euler)
		{
			return new Quaternion { eulerAngles = new Vector3(Degrees(euler.x), Degrees(euler.y), Degrees(euler.z)) };
		}

		static float Degrees(float angle)
		{
			return (angle % 360 + 360) % 360;
		}
	}
}
