/*
 * Checks the house scene through the host: starting and saved values, decay of the needs over time
 * and time away, the pause, options, language, reset and games menus, moving between the house and
 * the inside scene, and what is saved on quitting. Each test starts with a scene already opened
 * through the host, then presses handlers by name and reads back saved preferences and the text,
 * fill, visibility and audio state of the objects Host created.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class HouseTests : SceneTest
{
	[Fact]
	public void LaunchWithNoSaveWritesTheStartingValues()
	{
		host.Open("XKittyFreeMode");
		Assert.Equal(30, PlayerPrefs.GetFloat("XKittyCoins"));
		Assert.Equal(1, PlayerPrefs.GetInt("XINVWater"));
		Assert.Equal("English", PlayerPrefs.GetString("XOptionsLanguage"));
		// A fill of 1 means the need is at 100, the saved value divided by 100.
		Assert.Equal(1, Fill("XHungryBar"));
		Assert.Equal("30", Text("XCoinsText"));
	}

	[Fact]
	public void LaunchLoadsTheSave()
	{
		CultureInfo.CurrentUICulture = new CultureInfo("es-ES");
		OpenHouse(("XHungry", 40), ("XKittyCoins", 12));
		// A saved hunger of 40 appears as a fill of 0.4; the Spanish UI culture shows that saved
		// values and translated labels are both applied at launch.
		Assert.Equal(0.4f, Fill("XStoreHungryBar"));
		Assert.Equal("12", Text("XStoreCoinsText"));
		Assert.Equal("P A U S A", Text("XTRPauseText"));
		Assert.Equal("ENTRAR EN LA CASA", Text("XTRGoInsideButtonText"));
	}

	/// <summary>
	/// Each case adds 10 to one saved time field between quitting and playing again: ten more
	/// minutes costs 2 of hunger and thirst, ten more hours 10 of hunger and 20 of thirst, ten more
	/// days 30 and 40, while a change to the month leaves both at 100.
	/// </summary>
	[Theory]
	[InlineData("XLastMinute", 98, 98)]
	[InlineData("XLastHour", 90, 80)]
	[InlineData("XLastDay", 70, 60)]
	[InlineData("XLastMonth", 100, 100)]
	public void TimeAwayLowersTheNeeds(string changed, float hungry, float thirst)
	{
		OpenHouse();
		Run("XQuitToMainMenu");
		PlayerPrefs.SetInt(changed, PlayerPrefs.GetInt(changed) + 10);
		Run("XPlayFreeMode");
		Assert.Equal(hungry / 100, Fill("XHungryBar"));
		Assert.Equal(thirst / 100, Fill("XThirstBar"));
	}

	[Fact]
	public void NeedsFallEveryFiveGameMinutes()
	{
		OpenHouse();
		// With a decay step of 2 every 5 game minutes, 55 seconds still leaves hunger at 100, and
		// 65 seconds in all brings it to 98, a fill of 0.98.
		Run("wait 55");
		Assert.Equal(1, Fill("XHungryBar"));
		Run("wait 10");
		Assert.Equal(0.98f, Fill("XHungryBar"));
		Assert.Equal(0.98f, Fill("XHealthBar"));
	}

	[Fact]
	public void NeedsNeverFallBelowZero()
	{
		OpenHouse(("XHungry", 1));
		// Starting at 1, one decay step of 2 would reach -1, but the bar stops at 0.
		Run("wait 61");
		Assert.Equal(0, Fill("XHungryBar"));
	}

	[Fact]
	public void PauseMenuAndDemoNotice()
	{
		OpenHouse();
		Run("XPauseMenuButton");
		Assert.True(Shown("XPauseMenuMainCanvas"));
		Assert.False(Shown("XPlayModeElements"));
		Run("DemoButton");
		Assert.True(Shown("XPauseMenuDemoCanvas"));
		Run("DemoBackButton");
		Assert.True(Shown("XPauseMenuMainCanvas"));
		Assert.False(Shown("XPauseMenuDemoCanvas"));
		Run("XPauseMenuButton");
		Assert.False(Shown("XPauseMenuMainCanvas"));
		Assert.True(Shown("XPlayModeElements"));
	}

	[Fact]
	public void OptionsAreAppliedAndSaved()
	{
		OpenHouse();
		Run("XPauseMenuButton", "XOptionsButton", "XMusicOff", "XSfxOff", "XGfxLow");
		Assert.True(Shown("XOptionsCanvas"));
		// XStartAppCarrier's AudioSource stands for the music, so turning music off disables it.
		Assert.False(host["XStartAppCarrier"].GetComponent<AudioSource>().enabled);
		Assert.Equal("disabled", PlayerPrefs.GetString("XOptionsMusic"));
		Assert.Equal("disabled", PlayerPrefs.GetString("XOptionsSound"));
		Assert.Equal("lq", PlayerPrefs.GetString("XOptionsGraphics"));
		Run("XMusicOn", "XSfxOn", "XGfxHQ", "XOptionsBackButton");
		Assert.True(host["XStartAppCarrier"].GetComponent<AudioSource>().enabled);
		Assert.Equal("enabled", PlayerPrefs.GetString("XOptionsSound"));
		Assert.Equal("hq", PlayerPrefs.GetString("XOptionsGraphics"));
		Assert.True(Shown("XPauseMenuMainCanvas"));
		Assert.False(Shown("XOptionsCanvas"));
	}

	[Fact]
	public void LanguageIsSavedAndTheMainMenuReopensInIt()
	{
		OpenHouse();
		Run("XPauseMenuButton", "XOptionsButton", "XLanguagesButton");
		Assert.True(Shown("XTRLanguagesCanvas"));
		Run("XLanguagesBackButton");
		Assert.True(Shown("XOptionsCanvas"));
		Assert.False(Shown("XTRLanguagesCanvas"));
		Run("XLanguagesButton", "XChinese");
		Assert.Equal("Chinese", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal("XKittyMainScene", Application.loadedLevelName);
		// Choosing a language saves it and reopens the main menu, whose play label is then in
		// Chinese.
		Assert.Equal("玩", Text("XTRPlayButtonText"));
	}

	[Fact]
	public void ResetWritesTheStartingValuesAndReopensTheMainMenuInEnglish()
	{
		CultureInfo.CurrentUICulture = new CultureInfo("es-ES");
		// The preset coins and ball, and the Spanish culture, prove that reset replaces all of
		// them with the starting values and English.
		OpenHouse(("XKittyCoins", 5), ("XINVBall", 1));
		Run("XPauseMenuButton", "XOptionsButton", "XReallyResetCanvas");
		Assert.True(Shown("XResetCanvas"));
		Run("XReallyResetBack");
		Assert.False(Shown("XResetCanvas"));
		Run("XReallyResetCanvas", "XResetGame");
		Assert.Equal("XKittyMainScene", Application.loadedLevelName);
		Assert.Equal("English", PlayerPrefs.GetString("XOptionsLanguage"));
		Assert.Equal(30, PlayerPrefs.GetFloat("XKittyCoins"));
		Assert.Equal(0, PlayerPrefs.GetInt("XINVBall"));
		Assert.Equal("30", Text("XCoinsText"));
	}

	[Fact]
	public void GamesPageOpensTheChosenMaze()
	{
		OpenHouse();
		Run("XPauseMenuButton", "XGamesButton", "XGamesRight");
		Assert.True(Shown("XGame2"));
		Assert.False(Shown("XGamesRightButton"));
		Run("XGamesRight", "XGamesLeft");
		Assert.True(Shown("XGame1"));
		Assert.False(Shown("XGame2"));
		Assert.False(Shown("XGamesLeftButton"));
		Run("XGamesBackButton");
		Assert.False(Shown("XGamesCanvas"));
		// After 61 seconds hunger has fallen once to 98, and playing a maze saves that value along
		// with the scene to come back to.
		Run("wait 61", "XGamesButton", "XGamesRight", "XPlayGame");
		Assert.Equal("XMaze2", Application.loadedLevelName);
		Assert.Equal("XKittyFreeMode", PlayerPrefs.GetString("XComingFromScene"));
		Assert.Equal(98, PlayerPrefs.GetFloat("XHungry"));
	}

	[Fact]
	public void GoInsideAndOutside()
	{
		CultureInfo.CurrentUICulture = new CultureInfo("es-ES");
		OpenHouse();
		Run("wait 61", "XGoInside");
		Assert.Equal("XInside", Application.loadedLevelName);
		Assert.Equal("SALIR DE LA CASA", Text("XTRGoOutsideButtonText"));
		// The decayed value of 98 is saved on going inside, and the inside scene keeps decaying
		// it, so coming back out saves 96.
		Assert.Equal(98, PlayerPrefs.GetFloat("XHungry"));
		Run("wait 61", "XGoOutside");
		Assert.Equal("XKittyFreeMode", Application.loadedLevelName);
		Assert.Equal(96, PlayerPrefs.GetFloat("XHungry"));
	}

	[Fact]
	public void QuitToTheMainMenuSavesNeedsTimeAndItems()
	{
		OpenHouse(("XHungry", 50));
		Run("XPauseMenuButton", "XStoreButton", "XBuyFoodButton", "XFoodEatIt", "XQuitToMainMenu");
		Assert.Equal("XKittyMainScene", Application.loadedLevelName);
		// Starting at 50, eating the bought ice cream raises hunger by 10 to 60 and uses up the
		// only one owned.
		Assert.Equal(60, PlayerPrefs.GetFloat("XHungry"));
		Assert.Equal(0, PlayerPrefs.GetInt("XINVIceCream"));
		Assert.Equal(System.DateTime.UtcNow.Year, PlayerPrefs.GetInt("XLastYear"));
	}

	[Fact]
	public void A12HourClockSavesTheHourOnItsDialAndTheMinute()
	{
		// The en-US culture makes "%h" the hour on a 12-hour dial, 1 to 12; readings taken before
		// and after the quit cover a roll-over of the hour or minute while the test runs.
		CultureInfo.CurrentCulture = new CultureInfo("en-US");
		System.DateTime before = System.DateTime.UtcNow;
		OpenHouse();
		Run("XQuitToMainMenu");
		System.DateTime after = System.DateTime.UtcNow;
		Assert.Contains(PlayerPrefs.GetInt("XLastHour"), new[] { int.Parse(before.ToString("%h")), int.Parse(after.ToString("%h")) });
		Assert.Contains(PlayerPrefs.GetInt("XLastMinute"), new[] { before.Minute, after.Minute });
	}
}
