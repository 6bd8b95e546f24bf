// Stand-in for the Unity engine (UnityEngine), which is not rebuilt: a plain scene of named objects and
// components, with just what the scripts, the iTween replacement and the example call. The host (the
// example, the tests) makes the objects, sets Time.deltaTime and sends Start, Update and OnGUI itself.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class Component
	{
		public GameObject gameObject { get; internal set; }

		public Transform transform
		{
			get { return gameObject.transform; }
		}
	}

	public class MonoBehaviour : Component
	{
		// Unity 4's shortcut for the object's Animation.
		public Animation animation
		{
			get { return gameObject.GetComponent<Animation>(); }
		}
	}

	public class GameObject
	{
		private static readonly Dictionary<string, GameObject> named = new Dictionary<string, GameObject>();

		private readonly List<Component> components = new List<Component>();

		public readonly string name;

		public readonly Transform transform;

		public GameObject(string name)
		{
			this.name = name;
			named[name] = this;
			transform = AddComponent<Transform>();
		}

		// The object last made with that name, or null.
		public static GameObject Find(string name)
		{
			GameObject gameObject;
			named.TryGetValue(name, out gameObject);
			return gameObject;
		}

		// Unity 4's shortcut for the object's AudioSource.
		public AudioSource audio
		{
			get { return GetComponent<AudioSource>(); }
		}

		public T AddComponent<T>() where T : Component, new()
		{
			T component = new T();
			component.gameObject = this;
			components.Add(component);
			return component;
		}

		public T GetComponent<T>() where T : Component
		{
			foreach (Component component in components)
				if (component is T)
					return (T)component;
			return null;
		}

		// Calls the method of that name, private ones included, on each component that has one.
		public void SendMessage(string methodName, object value = null)
		{
			foreach (Component component in components.ToArray())
			{
				MethodInfo method = component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
				// A name that no component has is skipped silently here, unlike Unity, whose
				// default logs an error for a message with no receiver.
				if (method != null)
					method.Invoke(component, BindingFlags.DoNotWrapExceptions, null, method.GetParameters().Length == 0 ? null : new[] { value }, null);
			}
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

		public static Vector3 operator +(Vector3 a, Vector3 b)
		{
			return new Vector3(a.x + b.x, a.y + b.y, a.z + b.z);
		}

		public static Vector3 operator *(Vector3 a, float d)
		{
			return new Vector3(a.x * d, a.y * d, a.z * d);
		}
	}

	public class Transform : Component
	{
		public Vector3 position;
		public Vector3 eulerAngles;
	}

	public class Animation : Component
	{
		private string playing;

		public void Play(string animation)
		{
			playing = animation;
		}

		/// <summary>
		/// True for the last name played, with no end here, unlike Unity, where a clip stops
		/// playing once it finishes.
		/// </summary>
		public bool IsPlaying(string name)
		{
			return playing == name;
		}
	}

	public class AudioSource : Component
	{
		public bool isPlaying { get; private set; }

		public void Play()
		{
			isPlaying = true;
		}

		public void Stop()
		{
			isPlaying = false;
		}
	}

	public static class Time
	{
		// Set by the host each frame.
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Application
	{
		public static event Action quitting;

		public static void Quit()
		{
			if (quitting != null)
				quitting();
		}

		// No browser is started: the address is written out.
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL: " + url);
		}
	}

	public static class GUILayout
	{
		// The caption of the button that the host presses for the next pass; the pass that draws it takes it.
		public static string pressedButton;

		public static void Label(string text)
		{
			Console.WriteLine(text);
		}

		public static bool Button(string text)
		{
			Console.WriteLine("[" + text + "]");
			if (pressedButton != text)
				return false;
			pressedButton = null;
			return true;
		}

		public static void BeginHorizontal() { }

		public static void EndHorizontal() { }
	}
}
