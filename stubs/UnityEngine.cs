// Stand-in for the Unity engine: only what the game's scripts use, with no frame loop, rendering or
// sound; what would be seen or heard is written to the console.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public class Object
	{
		static readonly List<Object> living = new List<Object>();

		public string name;

		public Object()
		{
			living.Add(this);
		}

		public static void Destroy(Object o)
		{
			living.RemoveAll(x => ReferenceEquals(x, o) || x is Component c && ReferenceEquals(c.gameObject, o));
		}

		public static T[] FindObjectsOfType<T>() where T : Object
		{
			// Includes inactive objects, which Unity leaves out by default.
			return living.OfType<T>().ToArray();
		}

		public static implicit operator bool(Object o)
		{
			return living.Contains(o);
		}
	}

	public class GameObject : Object
	{
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public T AddComponent<T>() where T : Component, new()
		{
			// Runs no Awake, unlike Unity, which calls it when adding to an active game object.
			return new T { gameObject = this, name = name };
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
			Console.WriteLine(name + (value ? " shown" : " hidden"));
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
		/// <summary>Runs the parameterless method of that name at once, as there are no frames to wait for.</summary>
		public void Invoke(string methodName, float time)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, Type.EmptyTypes, null)?.Invoke(this, null);
		}
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		public bool loop;
		public float volume = 1;

		public void Play()
		{
			Console.WriteLine(name + " plays at " + volume);
		}

		public void PlayOneShot(AudioClip clip, float volumeScale)
		{
			Console.WriteLine(name + " plays " + clip.name + " at " + volumeScale);
		}
	}

	public static class Time
	{
		public static float timeScale = 1;
	}

	public static class Screen
	{
		public static int sleepTimeout;
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}
}

namespace UnityEngine.SceneManagement
{
	public struct Scene
	{
		public string name;
	}

	public static class SceneManager
	{
		static Scene active;

		public static Scene GetActiveScene()
		{
			return active;
		}

		public static void LoadScene(string sceneName)
		{
			active.name = sceneName;
			// Only renames the active scene and keeps every object; Unity unloads the previous
			// scene's objects.
			Console.WriteLine("Scene " + sceneName + " loaded");
		}
	}
}

namespace UnityEngine.UI
{
	public class Image : Behaviour
	{
	}

	public class Slider : Behaviour
	{
		public float value;
	}
}
