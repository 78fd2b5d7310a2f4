/*
 * Checks a maze scene reached from the house through the games menu: labels preset in the system
 * language, pausing and resuming with the time scale, the win and lose results and the happiness a
 * win adds, and retrying or quitting back to the house.
 */
using System.Globalization;
using UnityEngine;
using Xunit;

public class MazeTests : SceneTest
{
	// A first launch in the given language, then the house, then the first maze.
	void OpenMaze(string culture)
	{
		CultureInfo.CurrentUICulture = new CultureInfo(culture);
		OpenHouse();
		Run("XPauseMenuButton", "XGamesButton", "XPlayGame");
	}

	[Fact]
	public void LaunchPresetsTheLossWording()
	{
		OpenMaze("ro-RO");
		Assert.Equal("XMaze1", Application.loadedLevelName);
		Assert.Equal("PAUZA", Text("XTRMazePauseText"));
		Assert.Equal("AI PIERDUT!", Text("XTRMazeResultsTitleText"));
	}

	[Fact]
	public void PauseAndResume()
	{
		OpenMaze("es-ES");
		Run("XPauseGame");
		Assert.True(Shown("XPauseMenu"));
		Assert.False(Shown("XPlayModeElements"));
		Assert.Equal(0, Time.timeScale);
		Run("XResumeGame");
		Assert.False(Shown("XPauseMenu"));
		Assert.True(Shown("XPlayModeElements"));
		Assert.Equal(1, Time.timeScale);
	}

	[Fact]
	public void WinShowsTheResultsAndRaisesHappinessUpTo100()
	{
		OpenMaze("es-ES");
		PlayerPrefs.SetFloat("XHappyness", 60);
		// Shown first because Host creates objects hidden, so its hiding by the win is observable.
		host["XPlayModeElements"].SetActive(true);
		Run("XWin");
		Assert.True(Shown("XResultsCanvas"));
		Assert.False(Shown("XPlayModeElements"));
		Assert.Equal("HAS GANADO!", Text("XResultsTitle"));
		// A win adds 25 to happiness, so 60 becomes 85, and a second win stops at 100 instead of
		// 110.
		Assert.Equal(85, PlayerPrefs.GetFloat("XHappyness"));
		Run("XWin");
		Assert.Equal(100, PlayerPrefs.GetFloat("XHappyness"));
	}

	[Fact]
	public void LoseShowsTheResults()
	{
		OpenMaze("es-ES");
		host["XPlayModeElements"].SetActive(true);
		Run("XLose");
		Assert.True(Shown("XResultsCanvas"));
		Assert.False(Shown("XPlayModeElements"));
	}

	[Fact]
	public void RetryReopensTheMazeAndQuitGoesBack()
	{
		OpenMaze("es-ES");
		Run("XPauseGame", "Restart");
		Assert.Equal("XMaze1", Application.loadedLevelName);
		// Restarting from the paused state sets the time scale back to 1, and quitting back to the
		// house does the same.
		Assert.Equal(1, Time.timeScale);
		Run("XPauseGame", "XQuitGame");
		Assert.Equal(1, Time.timeScale);
		Assert.Equal("XKittyFreeMode", Application.loadedLevelName);
	}
}
