// Plain stand-in for Unity, its UI and DOTween, with the called members only.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public enum SystemLanguage { English, Spanish, Italian, French, Portuguese, German }

	public struct Vector2 { public float x; public static Vector2 zero => new(); }

	public struct Quaternion { public float w; public static Quaternion identity => new() { w = 1 }; }

	public class Transform { public Quaternion rotation; }

	public class RectTransform : Transform { public Vector2 anchoredPosition; }

	public class GameObject (string name)
	{
		public string name = name;
		public bool activeSelf = true;
		public Transform transform = new();
		List<Component> components = new();

		public T AddComponent<T> () where T : Component, new()
		{
			var component = new T { gameObject = this };
			components.Add(component);
			// Start runs here at once and only on an active object; Unity delays Start until
			// before the next frame and, for a component added while inactive, runs Awake and
			// Start on first activation, which SetActive here never does.
			if (activeSelf) Send(component, "Awake", "OnEnable", "Start");
			return component;
		}

		public T GetComponent<T> () => components.OfType<T>().FirstOrDefault();

		public void SetActive (bool value)
		{
			if (value == activeSelf) return;
			activeSelf = value;
			foreach (var component in components) Send(component, value ? "OnEnable" : "OnDisable");
		}

		static void Send (Component component, params string[] messages)
		{
			// Only non-public methods are found here, whereas Unity sends these messages to public
			// ones too.
			foreach (var message in messages)
				for (var type = component.GetType(); type != null; type = type.BaseType)
					type.GetMethod(message, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.DeclaredOnly)?.Invoke(component, null);
		}
	}

	public class Component
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T> () => gameObject.GetComponent<T>();
	}

	public class MonoBehaviour : Component { public static void print (object message) => Console.WriteLine(message); }

	public static class Application
	{
		public static SystemLanguage systemLanguage;
		public static string openedURL;
		public static void OpenURL (string url) => Console.WriteLine("OpenURL: " + (openedURL = url));
	}

	public static class WWW { public static string EscapeURL (string s) => System.Net.WebUtility.UrlEncode(s); }

	public static class Random { public static int Range (int min, int max) => System.Random.Shared.Next(min, max); }

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new();
		public static int GetInt (string key) => ints.GetValueOrDefault(key);
		public static void SetInt (string key, int value) => ints[key] = value;
	}

	public class LocalUser { public bool authenticated; public void Authenticate (Action<bool> callback) => callback(authenticated = true); }

	public static class Social
	{
		public static LocalUser localUser = new();
		public static long? reportedScore;

		public static void ReportScore (long score, string board, Action<bool> callback)
		{
			Console.WriteLine("ReportScore: " + (reportedScore = score));
			callback(true);
		}
	}

	public class UnityEvent
	{
		Action calls;
		public void AddListener (Action call) => calls += call;
		public void RemoveListener (Action call) => calls -= call;
		public void Invoke () => calls?.Invoke();
	}
}

namespace UnityEngine.UI
{
	public class Text : MonoBehaviour { public string text; }

	public class Button : MonoBehaviour { public UnityEvent onClick = new(); }
}

namespace DG.Tweening { }
