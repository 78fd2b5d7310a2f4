/*
 * Checks the main menu scene: the starting values saved on a first launch, which system language
 * is kept, the labels, coins, stars and music shown on a later launch, and the play and quit
 * buttons. Each test opens the scene through the host, sometimes after setting saved preferences
 * or the UI culture, then reads back preferences and object state.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class MainMenuTests : SceneTest
{
	[Fact]
	public void FirstLaunchSavesTheStartingValuesInTheSystemLanguage()
	{
		CultureInfo.CurrentUICulture = new CultureInfo("es-ES");
		host.Open("XKittyMainScene");
		Assert.Equal("Spanish", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal(100, PlayerPrefs.GetFloat("XHungry"));
		Assert.Equal(30, PlayerPrefs.GetFloat("XKittyCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("XINVMilk"));
		Assert.Equal(0, PlayerPrefs.GetInt("XINVBall"));
		Assert.Equal("enabled", PlayerPrefs.GetString("XOptionsMusic"));
		Assert.Equal("hq", PlayerPrefs.GetString("XOptionsGraphics"));
		Assert.Equal("30", Text("XCoinsText"));
		Assert.Equal("0", Text("XStarsText"));
		Assert.Equal("J U G A R !", Text("XTRPlayButtonText"));
	}

	/// <summary>
	/// A first launch saves the system language only when it has labels; German and the invariant
	/// culture, from the empty name, both fall back to English.
	/// </summary>
	[Theory]
	[InlineData("zh-CN", "Chinese")]
	[InlineData("ro-RO", "Romanian")]
	[InlineData("de-DE", "English")]
	[InlineData("", "English")]
	public void FirstLaunchKeepsOnlyLabelledLanguages(string culture, string saved)
	{
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		host.Open("XKittyMainScene");
		Assert.Equal(saved, PlayerPrefs.GetString("XOptionsLanguage"));
	}

	[Fact]
	public void LaterLaunchShowsWhatWasSaved()
	{
		// XFirstRun set to "second" makes the launch load what was saved instead of writing the
		// starting values.
		PlayerPrefs.SetString("XFirstRun", "second");
		PlayerPrefs.SetFloat("XKittyCoins", 42);
		PlayerPrefs.SetFloat("XKittyStars", 3);
		PlayerPrefs.SetString("XOptionsLanguage", "Romanian");
		PlayerPrefs.SetString("XOptionsMusic", "disabled");
		host.Open("XKittyMainScene");
		Assert.Equal("42", Text("XCoinsText"));
		Assert.Equal("3", Text("XStarsText"));
		Assert.Equal("S T A R T", Text("XTRPlayButtonText"));
		Assert.False(host["XStartAppCarrier"].GetComponent<AudioSource>().enabled);
	}

	[Fact]
	public void PlayHidesTheMenuAndOpensTheHouse()
	{
		host.Open("XKittyMainScene");
		GameObject menu = host["XMainMenuElements"], loading = host["XTRLoadingText"];
		// Host creates every object hidden, so the menu is shown first to make its hiding by play
		// observable.
		menu.SetActive(true);
		Run("XPlayFreeMode");
		Assert.False(menu.activeSelf);
		Assert.True(loading.activeSelf);
		Assert.Equal("XKittyFreeMode", Application.loadedLevelName);
	}

	[Fact]
	public void QuitEndsTheGame()
	{
		host.Open("XKittyMainScene");
		Run("XQuitGame");
		Assert.True(Application.isQuitting);
	}
}
