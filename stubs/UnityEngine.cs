// A plain stand-in for the Unity engine, which these machines lack: only what the project's
// scripts and the example call, doing the plain work that lets them run. It is not the engine.
using System;
using System.Collections.Generic;

namespace Boo.Lang.Runtime
{
}

namespace UnityScript.Lang
{
}

namespace UnityEngine
{
	public class Object
	{
		public string name;

		// A destroyed object is gone: GameObject.Find no longer returns it.
		public static void Destroy(Object obj)
		{
			// Removal is immediate here, whereas Unity destroys at the end of the frame; a
			// component passed in becomes null through as and stays attached, where Unity would
			// remove it.
			GameObject.live.Remove(obj as GameObject);
		}
	}

	public class GameObject : Object
	{
		internal static readonly List<GameObject> live = new List<GameObject>();

		private readonly List<Component> components = new List<Component>();

		public GameObject(string name)
		{
			this.name = name;
			live.Add(this);
			AddComponent<Transform>();
		}

		public static GameObject Find(string name)
		{
			return live.Find(obj => obj.name == name);
		}

		public Component GetComponent(Type type)
		{
			return components.Find(type.IsInstanceOfType);
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public AudioSource audio
		{
			get { return (AudioSource)GetComponent(typeof(AudioSource)); }
		}

		public Transform transform
		{
			get { return (Transform)GetComponent(typeof(Transform)); }
		}
	}

	public class Component : Object
	{
		public GameObject gameObject;

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class Behaviour : Component
	{
		public bool enabled = true;
	}

	public class MonoBehaviour : Behaviour
	{
	}

	public class Transform : Component
	{
		public Vector3 position;
	}

	public class Collider : Component
	{
	}

	public class AudioClip : Object
	{
	}

	public class AudioSource : Behaviour
	{
		// Stands in for the speaker.
		public void PlayOneShot(AudioClip clip)
		{
			Console.WriteLine("(sound: " + clip.name + ")");
		}
	}

	public static class PlayerPrefs
	{
		/// <summary>
		/// Kept only in memory for the process, whereas Unity writes PlayerPrefs to disk.
		/// </summary>
		private static readonly Dictionary<string, string> saved = new Dictionary<string, string>();

		public static string GetString(string key)
		{
			string value;
			return saved.TryGetValue(key, out value) ? value : string.Empty;
		}

		public static void SetString(string key, string value)
		{
			saved[key] = value;
		}
	}

	public class WaitForSeconds
	{
		public float seconds;

		public WaitForSeconds(float seconds)
		{
			this.seconds = seconds;
		}
	}

	public static class Application
	{
		public static string loadedLevelName = string.Empty;
	}

	public struct Vector2
	{
	}

	public struct Vector3
	{
		public float x;

		public float y;

		public float z;
	}

	public struct Quaternion
	{
	}

	public struct Color
	{
	}
}
