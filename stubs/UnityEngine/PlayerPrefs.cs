// Stand-in for the Unity engine's PlayerPrefs: the values are kept in PlayerPrefs.json in the working folder,
// so a later launch reads what an earlier one saved. A key never saved reads as 0 or "".
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
	public static class PlayerPrefs
	{
		const string path = "PlayerPrefs.json";
		static readonly Dictionary<string, string> values = File.Exists(path)
			? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(path))
			: new Dictionary<string, string>();

		public static IReadOnlyDictionary<string, string> saved => values;

		public static float GetFloat(string key)
		{
			float.TryParse(GetString(key), NumberStyles.Float, CultureInfo.InvariantCulture, out float value);
			return value;
		}

		public static int GetInt(string key)
		{
			int.TryParse(GetString(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out int value);
			return value;
		}

		public static string GetString(string key)
		{
			return values.TryGetValue(key, out string value) ? value : "";
		}

		public static void SetFloat(string key, float value)
		{
			SetString(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static void SetInt(string key, int value)
		{
			SetString(key, value.ToString(CultureInfo.InvariantCulture));
		}

		public static void SetString(string key, string value)
		{
			values[key] = value;
			Save();
		}

		public static void DeleteAll()
		{
			values.Clear();
			Save();
		}

		static void Save()
		{
			File.WriteAllText(path, JsonSerializer.Serialize(values));
		}
	}
}
