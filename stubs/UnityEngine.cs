// Stand-in for the Unity engine: just what the scripts call.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
	public class MonoBehaviour
	{
		/// <summary>
		/// Runs the coroutine to its end at once, so yielded waits take no time, unlike Unity,
		/// which resumes it over later frames.
		/// </summary>
		public void StartCoroutine(IEnumerator routine)
		{
			while (routine.MoveNext())
			{
			}
		}

		public void SendMessage(string methodName)
		{
			GetType().GetMethod(methodName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)?.Invoke(this, null);
		}
	}

	public class GameObject
	{
		public bool activeSelf { get; private set; } = true;

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class Transform
	{
	}

	public class WaitForSeconds
	{
		public WaitForSeconds(float seconds)
		{
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Time
	{
		public static float deltaTime;
		public static float timeScale = 1f;
	}

	public static class AudioListener
	{
		public static float volume = 1f;
	}

	public static class Application
	{
		public static int loadedLevel;

		public static void LoadLevel(int index)
		{
			loadedLevel = index;
			Debug.Log("loaded level " + index);
		}
	}

	public static class PlayerPrefs
	{
		static Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key, int defaultValue = 0)
		{
			return ints.TryGetValue(key, out int value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}
}

namespace UnityEngine.UI
{
	public class Text
	{
		public string text;
	}
}
