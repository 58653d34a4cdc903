// Stand-in for the Unity engine, not rebuilt: only the members that the scripts, the example and the tests call.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		public GameObject gameObject;
		public Transform transform => gameObject.transform;
		public T GetComponent<T>() => gameObject.GetComponent<T>();
	}

	public class GameObject
	{
		public Transform transform = new Transform();
		List<MonoBehaviour> components = new List<MonoBehaviour>();

		public GameObject(string name, params Type[] components)
		{
			transform.name = name;
			foreach (Type type in components) {
				var component = (MonoBehaviour)Activator.CreateInstance(type);
				component.gameObject = this;
				this.components.Add(component);
				Send(component, "Awake");
			}
		}

		public T GetComponent<T>() => (T)(object)components.Find(c => c is T);
		public void SendMessage(string methodName) { foreach (MonoBehaviour c in components) Send(c, methodName); }

		static void Send(MonoBehaviour component, string methodName) => component.GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(component, null);
	}

	public class Transform
	{
		public string name;
		public Vector3 localPosition, localScale, localEulerAngles;
		List<Transform> children = new List<Transform>();

		public void SetParent(Transform parent) => parent.children.Add(this);
		public Transform FindChild(string name) => children.Find(c => c.name == name);
		/// <summary>
		/// Adds angle times each axis part straight onto the stored angles, unlike Unity, whose
		/// localEulerAngles are recomputed from the rotation and stay within 0 to 360.
		/// </summary>
		public void Rotate(Vector3 axis, float angle) { localEulerAngles.x += axis.x * angle; localEulerAngles.y += axis.y * angle; localEulerAngles.z += axis.z * angle; }
	}

	public struct Vector3
	{
		public float x, y, z;
		public Vector3(float x, float y, float z) { this.x = x; this.y = y; this.z = z; }
		public static Vector3 up => new Vector3(0, 1, 0);
	}

	public static class Mathf
	{
		public static float Min(float a, float b) => Math.Min(a, b);
		public static float Lerp(float a, float b, float t) => a + (b - a) * Math.Clamp(t, 0f, 1f);
	}

	public static class Random
	{
		static System.Random random = new System.Random();
		public static float Range(float min, float max) => min + (float)random.NextDouble() * (max - min);
		public static int Range(int min, int max) => random.Next(min, max);
	}

	public static class Time
	{
		/// <summary>
		/// Fixed at 0.02 s, unlike Unity, where deltaTime is the length of the last frame.
		/// </summary>
		public const float deltaTime = 0.02f;
	}

	public class AnimationCurve
	{
		float timeStart, valueStart, timeEnd, valueEnd;

		public static AnimationCurve Linear(float timeStart, float valueStart, float timeEnd, float valueEnd) => new AnimationCurve { timeStart = timeStart, valueStart = valueStart, timeEnd = timeEnd, valueEnd = valueEnd };
		public float Evaluate(float time) => Mathf.Lerp(valueStart, valueEnd, (time - timeStart) / (timeEnd - timeStart));
	}

	public static class Debug
	{
		public static void Log(object message) => Console.WriteLine(message);
		public static void LogError(object message) => Console.Error.WriteLine(message);
	}

	public static class Application
	{
		public static string loadedLevelName { get; private set; }
		public static void LoadLevel(string name) { loadedLevelName = name; Debug.Log("Loaded level " + name); }
		/// <summary>
		/// Only logs the URL, unlike Unity, which opens it.
		/// </summary>
		public static void OpenURL(string url) => Debug.Log("Opened " + url);
	}

	public class WWW
	{
		public static string UnEscapeURL(string s) => Uri.UnescapeDataString(s);
	}
}

namespace UnityEngine.Events
{
	public class UnityEvent
	{
		Action calls;
		public void AddListener(Action call) => calls += call;
		public void Invoke() => calls?.Invoke();
	}
}

namespace UnityEngine.UI
{
	public class Button : MonoBehaviour
	{
		public Events.UnityEvent onClick = new Events.UnityEvent();
	}
}
