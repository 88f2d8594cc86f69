// A plain stand-in for the Unity engine: only the members that the game's scripts, the example and
// the tests call. Unity itself is not on these machines; the example in example/ does its part.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
	public class GameObject
	{
		public string name;
		public bool activeSelf = true;

		public GameObject(string name)
		{
			this.name = name;
		}

		public void SetActive(bool value)
		{
			activeSelf = value;
		}
	}

	public class MonoBehaviour
	{
		/// <summary>
		/// The routines started by this component; the example resumes each one a step a frame.
		/// </summary>
		public readonly List<IEnumerator> coroutines = new List<IEnumerator>();

		public void StartCoroutine(IEnumerator routine)
		{
			if (routine.MoveNext())
				coroutines.Add(routine);
		}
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

	public static class Random
	{
		static System.Random draws = new System.Random();

		public static void InitState(int seed)
		{
			draws = new System.Random(seed);
		}

		/// <summary>The upper bound is excluded, as in Unity's int overload.</summary>
		public static int Range(int min, int max)
		{
			return draws.Next(min, max);
		}
	}

	public static class Application
	{
		/// <summary>The game has one scene, so the loaded level is always 0.</summary>
		public static int loadedLevel;

		/// <summary>The level a script asked for, until the example loads it; null when none.</summary>
		public static string levelToLoad;

		public static void LoadLevel(int index)
		{
			levelToLoad = index.ToString();
		}

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		/// <summary>Stands in for the browser: prints the address.</summary>
		public static void OpenURL(string url)
		{
			Console.WriteLine("OpenURL " + url);
		}
	}
}
