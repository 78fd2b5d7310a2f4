using System.Globalization;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// PlayerPrefs and Application are static: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts from an empty save, on a system of no listed language, through the example's host.
public abstract class SceneTest
{
	protected readonly Host host = new Host();

	protected SceneTest()
	{
		PlayerPrefs.DeleteAll();
		Application.isQuitting = false;
		Time.timeScale = 1;
		RewardedVideo.Unavailable = false;
		CultureInfo.CurrentUICulture = CultureInfo.InvariantCulture;
		CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
	}

	// A first launch from the main menu, then the house with these values saved over the starting ones.
	protected void OpenHouse(params (string key, float value)[] saved)
	{
		host.Open("XKittyMainScene");
		foreach ((string key, float value) in saved) PlayerPrefs.SetFloat(key, value);
		host.Run("XPlayFreeMode");
	}

	protected void Run(params string[] commands)
	{
		foreach (string command in commands) host.Run(command);
	}

	protected string Text(string name) => host[name].GetComponent<Text>().text;

	protected bool Shown(string name) => host[name].activeSelf;

	protected float Fill(string name) => host[name].GetComponent<UIBarScript>().fill;
}
