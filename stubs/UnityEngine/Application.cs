// A stand-in for the Unity engine, which can't run here: scene loading, saved keys, time, screen and the small helpers.
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine
{
	public static class Application
	{
		/// <summary>
		/// Scene names by index, each given the next index when first loaded.
		/// </summary>
		private static readonly List<string> levels = new List<string>();

		public static string loadedLevelName { get; private set; }

		public static int loadedLevel
		{
			get { return levels.IndexOf(loadedLevelName); }
		}

		/// <summary>
		/// Destroys the live objects; scenes are not written here, so the new one starts empty.
		/// </summary>
		public static void LoadLevel(string name)
		{
			foreach (GameObject gameObject in GameObject.live.ToList())
			{
				gameObject.Destroy();
			}
			if (!levels.Contains(name))
			{
				levels.Add(name);
			}
			loadedLevelName = name;
		}

		public static void LoadLevel(int index)
		{
			LoadLevel(levels[index]);
		}
	}

	public static class PlayerPrefs
	{
		private static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			int value;
			return ints.TryGetValue(key, out value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}

		public static void DeleteAll()
		{
			ints.Clear();
		}
	}

	public static class Time
	{
		public static float timeScale = 1f;

		/// <summary>
		/// The scaled seconds of this frame.
		/// </summary>
		public static float deltaTime { get; internal set; }

		/// <summary>
		/// Scaled seconds since the host began.
		/// </summary>
		internal static float time;
	}

	/// <summary>
	/// The host sets the size of its screen.
	/// </summary>
	public static class Screen
	{
		public static int width;

		public static int height;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Random
	{
		private static readonly System.Random generator = new System.Random();

		/// <summary>
		/// A whole number from min up to max, max excluded.
		/// </summary>
		public static int Range(int min, int max)
		{
			return generator.Next(min, max);
		}
	}

	public static class Mathf
	{
		public static float Abs(float f)
		{
			return Math.Abs(f);
		}
	}
}
