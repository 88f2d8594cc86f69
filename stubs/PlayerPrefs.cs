// A plain stand-in for Unity's PlayerPrefs: int values by key, in memory, kept between runs in
// PlayerPrefs.txt in the current folder (one key=value a line), as Unity keeps them on the device.
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string FileName = "PlayerPrefs.txt";

		static readonly Dictionary<string, int> values = Load();

		static Dictionary<string, int> Load()
		{
			var loaded = new Dictionary<string, int>();
			if (File.Exists(FileName))
				foreach (var line in File.ReadAllLines(FileName))
				{
					var parts = line.Split('=', 2);
					loaded[parts[0]] = int.Parse(parts[1]);
				}
			return loaded;
		}

		public static int GetInt(string key)
		{
			return GetInt(key, 0);
		}

		public static int GetInt(string key, int defaultValue)
		{
			return values.TryGetValue(key, out var value) ? value : defaultValue;
		}

		public static void SetInt(string key, int value)
		{
			values[key] = value;
		}

		public static void DeleteAll()
		{
			values.Clear();
		}

		public static void Save()
		{
			var lines = new List<string>();
			foreach (var pair in values)
				lines.Add(pair.Key + "=" + pair.Value);
			File.WriteAllLines(FileName, lines);
		}
	}
}
