/*
 * Maze scene controller that reads the saved option strings on Start and translates the maze
 * labels. Pausing swaps the play elements for the pause menu and freezes Time.timeScale at 0;
 * resuming, quitting and restarting set it back to 1. XWin writes win texts, raises the saved
 * happiness by 25 with a cap of 100, and then shows the results panel through XLose. XQuitGame
 * loads the scene named by the XComingFromScene pref, while Restart reloads the current scene.
 */
using UnityEngine;
using UnityEngine.Audio;
using UnityEngine.UI;
using CnControls;

public class XMazeGameControl : MonoBehaviour {

		public GameObject XTRMazeTimeIndicatorText;
	public GameObject XTRMazePauseText;
	public GameObject XTRMazeResultsTitleText;
	public GameObject XTRMazeResultsMainText;
	public GameObject XTRMazePauseResumeButtonText;
	public GameObject XTRMazePauseQuitButtonText;
	public GameObject XTRMazeResultlsRetryButtonText;
	public GameObject XTRMazeResultsQuitButtonText;
	public GameObject XTRMazePauseButtonText;
	public GameObject XTRMazeLoadingText;



		public GameObject XPlayModeElements;
		public GameObject XPauseMenu;
		public GameObject XResultsCanvas;
		public GameObject XAdmobCarrier;
		public GameObject XLoading;
		public GameObject XResultsTitle;
		public GameObject XResultsText;
		public float XHappyness;
		/// <summary>
		/// Scene name to return to, read from PlayerPrefs by XQuitGame; Restart overwrites it with
		/// the current scene name.
		/// </summary>
		public string XComingFromScene;

	    public GameObject XCoinsText;
		public GameObject XStarsText;
		public string XOptionsMusic;
		public string XOptionsSound;
		public string XOptionsGraphics;
		public string XOptionsLanguage;

		public float XKittyCoins;
		public float XKittyStars;
		public string XFirstRun;


		public void XPauseGame()
		{
				XPlayModeElements.SetActive (false);
				XPauseMenu.SetActive (true);
				// A scale of 0 stops time-scaled updates such as physics and Time.deltaTime-based
				// movement until XResumeGame, XQuitGame or Restart sets it back to 1.
				Time.timeScale = 0;
		}

		public void XWin()
		{
		// Only these four languages overwrite the results texts; any other value leaves the panel
		// with its earlier text.
		if (XOptionsLanguage == "English") {
						XResultsTitle.GetComponent<Text>().text = "YOU WIN!";
						XResultsText.GetComponent<Text>().text = "YOU FOUND THE WAY HOME!\nWELL DONE!!";
		}
		if (XOptionsLanguage == "Spanish") {
						XResultsTitle.GetComponent<Text>().text = "HAS GANADO!";
						XResultsText.GetComponent<Text>().text = "Has conseguido volver a casa!\nEnhorabuena!!";
				}
		if (XOptionsLanguage == "Romanian") {
						XResultsTitle.GetComponent<Text>().text = "AI CASTIGAT!";
						XResultsText.GetComponent<Text>().text = "Ai reusit sa te intorci acasa!\nBravo !!!";
				}
		if (XOptionsLanguage == "Chinese") {
						XResultsTitle.GetComponent<Text>().text = "你 赢 了";
						XResultsText.GetComponent<Text>().text = "你 赢 了";
				}
		
				// Happiness is read fresh from PlayerPrefs, raised by 25 and capped: 90 becomes
				// 100, 60 becomes 85.
				XHappyness = PlayerPrefs.GetFloat ("XHappyness");
				XHappyness = XHappyness + 25;
				if (XHappyness > 100) {
						XHappyness = 100;
				}
				PlayerPrefs.SetFloat ("XHappyness",XHappyness);
				// XLose does the panel swap, so a win reuses the lose path to show the results.
				XLose ();


	
		}

		public void XLose()
		{
				XPlayModeElements.SetActive (false);
				XResultsCanvas.SetActive (true);
				
		}

		public void XResumeGame()
		{
				XPlayModeElements.SetActive (true);
				XPauseMenu.SetActive (false);
				Time.timeScale = 1;
		}

		public void XQuitGame()
		{
				// Time.timeScale persists across scene loads, so it is reset first in case quit
				// comes from the pause menu.
				Time.timeScale = 1;
				XPlayModeElements.SetActive (false);
				XPauseMenu.SetActive (false);
				XResultsCanvas.SetActive (false);
				XLoading.SetActive (true);
				XComingFromScene = PlayerPrefs.GetString ("XComingFromScene");
				Application.LoadLevel (XComingFromScene);
		}

		public void Restart()
		{
				Time.timeScale = 1;
				// loadedLevelName is the scene now running, so this reloads the maze from the
				// start.
				XComingFromScene = Application.loadedLevelName;
				Application.LoadLevel (XComingFromScene);
		}
		
		
		
		
		
		
		void Start () {
		XKittyCoins = PlayerPrefs.GetFloat ("XKittyCoins");
		XKittyStars = PlayerPrefs.GetFloat ("XKittyStars");
		XFirstRun = PlayerPrefs.GetString ("XFirstRun");
		XOptionsMusic = PlayerPrefs.GetString ("XOptionsMusic");
		XOptionsSound = PlayerPrefs.GetString ("XOptionsSound");
		XOptionsGraphics = PlayerPrefs.GetString ("XOptionsGraphics");
		XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");

			// Labels are translated once at start; a later change to XOptionsLanguage needs
			// another call to take effect.
			XUpdateMazeOptions ();

		}



		public void XUpdateMazeOptions()
		{
		// Spanish, Romanian and Chinese are translated; English and other values keep the scene
		// text. The results texts set here are the losing messages; XWin writes its own through
		// XResultsTitle and XResultsText.
		if (XOptionsLanguage == "Spanish") {
			XTRMazeTimeIndicatorText.GetComponent<Text>().text = "TIEMPO  RESTANTE";
				XTRMazePauseText.GetComponent<Text>().text = "PAUSA";
				XTRMazeResultsTitleText.GetComponent<Text>().text = "HAS PERDIDO!";
			XTRMazeResultsMainText.GetComponent<Text>().text = "Te has quedado sin tiempo!\nMás suerte la proxima vez!";
				XTRMazePauseResumeButtonText.GetComponent<Text>().text = "Continuar";
				XTRMazePauseQuitButtonText.GetComponent<Text>().text = "Salir";
				XTRMazeResultlsRetryButtonText.GetComponent<Text>().text = "Reintentar";
				XTRMazeResultsQuitButtonText.GetComponent<Text>().text = "Salir";
				XTRMazePauseButtonText.GetComponent<Text>().text = "MENU\nPAUSA";
				XTRMazeLoadingText.GetComponent<Text>().text = "Cargando...";
		}
		if (XOptionsLanguage == "Romanian") {
				XTRMazeTimeIndicatorText.GetComponent<Text>().text = "TIMP  RAMAS";
				XTRMazePauseText.GetComponent<Text>().text = "PAUZA";
				XTRMazeResultsTitleText.GetComponent<Text>().text = "AI PIERDUT!";
				XTRMazeResultsMainText.GetComponent<Text>().text = "Ai ramas fara timp!\nMai incearca odata!";
				XTRMazePauseResumeButtonText.GetComponent<Text>().text = "Continuare";
				XTRMazePauseQuitButtonText.GetComponent<Text>().text = "Iesire";
				XTRMazeResultlsRetryButtonText.GetComponent<Text>().text = "Reincercare";
				XTRMazeResultsQuitButtonText.GetComponent<Text>().text = "Iesire";
				XTRMazePauseButtonText.GetComponent<Text>().text = "MENIU\nPAUZA";
				XTRMazeLoadingText.GetComponent<Text>().text = "Se incarca...";
		}
		if (XOptionsLanguage == "Chinese") {
			XTRMazeTimeIndicatorText.GetComponent<Text>().text = "时  间";
				XTRMazePauseText.GetComponent<Text>().text = "保 萨";
				XTRMazeResultsTitleText.GetComponent<Text>().text = "你 输 了";
				XTRMazeResultsMainText.GetComponent<Text>().text = "没 时 间\n重 试";
				XTRMazePauseResumeButtonText.GetComponent<Text>().text = "继 续";
				XTRMazePauseQuitButtonText.GetComponent<Text>().text = "S放 弃";
				XTRMazeResultlsRetryButtonText.GetComponent<Text>().text = "重 试";
				XTRMazeResultsQuitButtonText.GetComponent<Text>().text = "放 弃";
				XTRMazePauseButtonText.GetComponent<Text>().text = "菜 单";
				XTRMazeLoadingText.GetComponent<Text>().text = "加 载 游 戏";
		}
		}
		
		
		void Update () {

		}



		}
