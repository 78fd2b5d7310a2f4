// Stand-in for the Unity engine's Application, Time, Debug and Mathf. LoadLevel only records the scene asked
// for: the host opens it once the calling handler returns. Quit marks the program as ended for the host.
using System;
using System.Globalization;

namespace UnityEngine
{
	public static class Application
	{
		public static string loadedLevelName;
		public static string levelToLoad;
		public static bool isQuitting;

		public static void LoadLevel(string name)
		{
			levelToLoad = name;
		}

		public static void Quit()
		{
			isQuitting = true;
		}

		// The machine's language (the current UI culture), or Unknown for one the enum does not name.
		public static SystemLanguage systemLanguage
		{
			get
			{
				string language = new CultureInfo(CultureInfo.CurrentUICulture.TwoLetterISOLanguageName).EnglishName;
				return Enum.TryParse(language, out SystemLanguage found) ? found : SystemLanguage.Unknown;
			}
		}
	}

	public enum SystemLanguage
	{
		Arabic, Bulgarian, Catalan, Chinese, ChineseSimplified, ChineseTraditional, Danish, Dutch, English,
		French, German, Italian, Portuguese, Romanian, Russian, Spanish, Unknown
	}

	public static class Time
	{
		public static float timeScale = 1;
		public static float deltaTime;
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Mathf
	{
		public static int Abs(int value)
		{
			return Math.Abs(value);
		}

		public static int FloorToInt(float value)
		{
			return (int)Math.Floor(value);
		}
	}
}
