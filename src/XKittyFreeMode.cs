/*
 * Runs a virtual-pet screen that keeps four needs (hunger, thirst, happiness, health), coins,
 * stars and an item inventory in fields, shows them on bars and labels, and stores them in
 * PlayerPrefs. Start loads the saved values and parses the current UTC clock string into date and
 * time fields. It then either seeds first-run defaults or applies decay for the time since the
 * last saved run. After that, Update drives XInternalTimer, which lowers the needs on a schedule.
 * Button handlers switch canvases for the pause menu, store pages, options, languages, reset and
 * games, and the store pages buy, eat, drink or equip items. Each state change calls XUpdateStats
 * to redraw, and usually XSavePlayerPrefs with XSaveSecondaryOptions to persist.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Text.RegularExpressions;

/// <summary>
/// All game state lives in fields on this one component. Unity calls Start once and Update every
/// frame, and the public handlers take no arguments. The GameObject fields must be assigned in the
/// scene: the methods call GetComponent or SetActive on them directly, and only the two house-door
/// labels are checked before use.
/// </summary>
public class XKittyFreeMode : MonoBehaviour
{

	/// <summary>
	/// These are the texts for the get-more-coins panel. XUpdateOptions first resets all five to
	/// these English strings, and then a language branch may replace them. A language with no
	/// branch therefore keeps the English panel texts.
	/// </summary>
	public string XTR2MainText = "You do not have sufficient KITTY COIN$ to but this item! \nDo you want to win more KITTY COIN$?";
	public string XTR2RewardAchievedText = "Congratulations!\n \n You win 10 KITTY COIN$!";
	public string XTR2RewardFailedText = "Reward system failed - Please check your internet connection and try again!";
	/// <summary>
	/// This text is shown when the panel is opened from the pause menu rather than after a failed
	/// purchase in the store.
	/// </summary>
	public string XTR2MainNotStoreText = "KITTY COIN$ are used to buy food, toys and other items for your Kitty! Do you want to win some?";
	/// <summary>
	/// XGetMoreCoinsYes and XGetMoreCoinsRetry put this text on the panel just before the reward
	/// button appears.
	/// </summary>
	public string XTR2RewardInstructionsText = "You will now see a video advertisment in exchange for your reward of 10 coins! Do not skip the video in order to win your prize!";
	/// <summary>
	/// From here on, each label GameObject carries a UI Text component. XUpdateOptions replaces its
	/// text for Spanish, Romanian and Chinese, so every one of these must be assigned in the scene.
	/// </summary>
	public GameObject XTRGMCTitle;
	public GameObject XTRGMCYesButtonText;
	public GameObject XTRGMCThanksButtonText;
	public GameObject XTRGMCNoThanksButtonText;
	public GameObject XTRGMCRetryButtonText;
	public GameObject XTRGMCMainText;
	public GameObject XTRGMCContinueButtonText;
	public GameObject XTRResetBackButtonText;
	public GameObject XTRResetResetButtonText;
	public GameObject XTRResetTitleText;
	public GameObject XTRResetMainText;
	public GameObject XTRLanguagesCanvas;
	public GameObject XTROptionsBackButtonText;
	public GameObject XTROptionsLanguagesButtonText;
	public GameObject XTROptionsTitleText;
	public GameObject XTROptionsAudioText;
	public GameObject XTROptionsGFXText;
	public GameObject XTROptionsResetButtonText;
	public GameObject XTROptionsHQButtonText;
	public GameObject XTROptionsLQButtonText;
	public GameObject XTRLanguagesTitleText;
	public GameObject XTRLanguagesBackButtonText;
	public GameObject XTRFoodTitleText;
	public GameObject XTRFoodInvText;
	public GameObject XTRFoodCostText;
	public GameObject XTRStoreFoodHungerBarText;
	public GameObject XTRFoodBuyText;
	public GameObject XTRFoodEatText;
	public GameObject XTRFoodBackButtonText;
	public GameObject XTRDrinksTitleText;
	public GameObject XTRDrinksInvText;
	public GameObject XTRDrinksCostText;
	public GameObject XTRDrinksThirstBarText;
	public GameObject XTRDrinksBuyText;
	public GameObject XTRDrinksEatText;
	public GameObject XTRDrinksBackButtonText;
	public GameObject XTRToysTitleText;
	public GameObject XTRToysInvText;
	public GameObject XTRToysCostText;
	public GameObject XTRToysStoreHappynessBarText;
	public GameObject XTToysBuyText;
	public GameObject XTRToysUseText;
	public GameObject XTRToysStopUsingText;
	public GameObject XTToysBackButtonText;
	public GameObject XTROtherTitleText;
	public GameObject XTROtherInvText;
	public GameObject XTROtherCostText;
	public GameObject XTROtherStoreHealthBarText;
	public GameObject XTOthersBuyText;
	public GameObject XTROtherUseText;
	public GameObject XTOtherBackButtonText;
	public GameObject XTRDemoMainText;
	public GameObject XTRDemoOkButtonText;
	public GameObject XTRGamesTitleText;
	public GameObject XTRGamesGameTitleText;
	public GameObject XTRGamesPlayButtonText;
	public GameObject XTRGamesBackButtonText;
	public GameObject XTRLoadingText;
	public GameObject XTRStoreTitle;
	public GameObject XTRStoreWhatToBuyText;
	public GameObject XTRStoreFoodText;
	public GameObject XTRStoreDrinksText;
	public GameObject XTRStoreToysText;
	public GameObject XTRStoreMoreStuffText;
	public GameObject XTRStoreExitText;
	public GameObject XTRMenuButtonText;
	public GameObject XTRGoInsideButtonText;
	public GameObject XTRGoOutsideButtonText;
	public GameObject XTRHappinessBarText;
	public GameObject XTRHealthBarText;
	public GameObject XTRHungerBarText;
	public GameObject XTRThirstBarText;
	public GameObject XTRPauseKittyText;
	public GameObject XTRPauseStoreText;
	public GameObject XTRPauseWinMoreCoinsText;
	public GameObject XTRPauseText;
	public GameObject XTRPauseResumeText;
	public GameObject XTRPauseOptionsText;
	public GameObject XTRPauseQuitText;
	public GameObject XTRPauseFunText;
	public GameObject XTRPauseGamesText;
	public GameObject XTRPauseStatisticsText;
	/// <summary>
	/// The store backdrop and the coin/star indicators are shown or hidden together with the store
	/// and get-more-coins canvases by the handlers below.
	/// </summary>
	public GameObject XStoreBackground;
	public GameObject XCoinsAndStarsIndicators;
	/// <summary>
	/// The get-more-coins panel and its buttons are switched so that only one step is offered at a
	/// time: yes, watch reward, retry, or thanks.
	/// </summary>
	public GameObject XGetMoreCoinsCanvas;
	public GameObject XGetMoreCoinsText;
	public GameObject XGetMoreCoinsYesButton;
	public GameObject XGetMoreCoinsGetRewardButton;
	public GameObject XGetMoreCoinsGetRetryButton;
	public GameObject XGetMoreCoinsThanksButton;
	public GameObject XGetMoreCoinsNoThanksButton;
	/// <summary>
	/// These are the ball and party hat objects in the scene. XUpdateStats shows each one only when
	/// it is owned and its use flag is 1.
	/// </summary>
	public GameObject XBall;
	public GameObject XPartyHat;
	/// <summary>
	/// This is the buy button on the toy page. XUpdateToysStore makes it non-interactable once the
	/// selected toy is owned, so the UI offers a toy for purchase only while none is owned.
	/// </summary>
	public GameObject XToyBuyItButton;
	/// <summary>
	/// Holds the name of the scene being left. XPlayGame, XResetGame and XQuitToMainMenu write it
	/// to PlayerPrefs under the same key before they change scene.
	/// </summary>
	public string XComingFromScene;
	/// <summary>
	/// These are the arrows and preview objects for the games carousel. XUpdateGames hides the
	/// arrow at each end and activates only the selected game's object.
	/// </summary>
	public GameObject XGamesLeftButton;
	public GameObject XGamesRightButton;
	public GameObject XGame1;
	public GameObject XGame2;
	public GameObject XGamesTitleText;
	/// <summary>
	/// Each store page has left/right arrows plus title, cost and count labels. The matching
	/// XUpdate...Store method fills these for the currently selected item.
	/// </summary>
	public GameObject XBuyFoodLeft;
	public GameObject XBuyFoodRight;
	public GameObject XBuyFoodTitleText;
	public GameObject XBuyFoodCostText;
	public GameObject XBuyFoodInvText;
	public GameObject XBuyToysLeft;
	public GameObject XBuyToysRight;
	public GameObject XBuyToysTitleText;
	public GameObject XBuyToysCostText;
	public GameObject XBuyToysInvText;
	public GameObject XBuyDrinksLeft;
	public GameObject XBuyDrinksRight;
	public GameObject XBuyDrinksTitleText;
	public GameObject XBuyDrinksCostText;
	public GameObject XBuyDrinksInvText;
	public GameObject XBuyOtherItemsLeft;
	public GameObject XBuyOtherItemsRight;
	public GameObject XBuyOtherItemsTitleText;
	public GameObject XBuyOtherItemsCostText;
	public GameObject XBuyOtherItemsInvText;
	/// <summary>
	/// The eat button on the food page. Only its interactable state is changed, based on the count
	/// of the selected food.
	/// </summary>
	public GameObject XEatButton;
	/// <summary>
	/// Preview objects for the eight foods, in selection order 1 to 8. XUpdateFoodStore deactivates
	/// all eight and then activates the one matching XSelectedFoodStoreItem.
	/// </summary>
	public GameObject XFood1;
	public GameObject XFood2;
	public GameObject XFood3;
	public GameObject XFood4;
	public GameObject XFood5;
	public GameObject XFood6;
	public GameObject XFood7;
	public GameObject XFood8;
	/// <summary>
	/// The drink button and the previews for water (1) and milk (2). The button's interactable
	/// state follows the selected drink's count.
	/// </summary>
	public GameObject XDrinkButton;
	public GameObject XDrink1;
	public GameObject XDrink2;
	/// <summary>
	/// The use and hide buttons on the toy page. XUpdateToysStore shows at most one of them, and
	/// writes the hide button's label in the current language.
	/// </summary>
	public GameObject XUseToyButton;
	public GameObject XStopUsingToyButton;
	public GameObject XStopUsingToyButtonText;
	/// <summary>
	/// XUpdateToysStore toggles XToy1 and XToy2 as the previews for the ball and the party hat.
	/// </summary>
	public GameObject XToy1;
	public GameObject XToy2;
	public GameObject XToy3;
	public GameObject XToy4;
	public GameObject XToy5;
	public GameObject XToy6;
	/// <summary>
	/// The use button and previews for the small (1) and big (2) medic kits.
	/// </summary>
	public GameObject XUseOtherItemButton;
	public GameObject XOtherItem1;
	public GameObject XOtherItem2;

	//Inventory variables:
	public int XINVMilk;
	/// <summary>
	/// Item counts. XSaveSecondaryOptions persists them under keys equal to the field names, and
	/// Start reloads them. Consumables start at 1 on a first run or reset, and the two toy counts
	/// start at 0.
	/// </summary>
	public int XINVFish;
	public int XINVMediKit;
	public int XINVIceCream;
	public int XINVDonut;
	public int XINVSushi;
	public int XINVWaffle;
	public int XINVIceCream2;
	public int XINVCake;
	public int XINVPizza;
	public int XINVWater;
	public int XINVMediKit2;
	public int XINVBall;
	public int XINVPartyHat;
	/// <summary>
	/// The selected game in the carousel. XGamesLeft and XGamesRight keep it within 1..2, and
	/// XPlayGame maps 1 to XMaze1 and 2 to XMaze2.
	/// </summary>
	public int XSelectedGame = 1;

	//Store
	public int XSelectedFoodStoreItem = 1;
	/// <summary>
	/// The selected drink (1 water, 2 milk), clamped to 1..2. The food selection above ranges over
	/// 1..8, and the toy and other-item selections over 1..2.
	/// </summary>
	public int XSelectedDrinksStoreItem = 1;
	public int XSelectedToystoreItem = 1;
	public int XSelectedOtherStoreItem = 1;
	
	//Health/Hungry/Mood/Thirst
	public float XHealth = 100;
	/// <summary>
	/// Needs are floats on a 0 to 100 scale. Eating, drinking and medic kits cap them at 100, and
	/// the decay in XInternalTimer floors them at 0. XUpdateStats floors each one to an int before
	/// drawing its bars.
	/// </summary>
	public float XHappyness = 100;
	public float XThirst = 100;
	public float XHungry = 100;
	/// <summary>
	/// Toy use flags: 1 when the toy is worn or shown, 0 otherwise. XUpdateStats compares them with
	/// exactly 1 and 0, and XUpdateToysStore compares them with greater than 0.
	/// </summary>
	public int XUsingBall;
	public int XUsingPartyHat;
	
	/// <summary>
	/// Each DecayTime is a number of timer ticks that a gauge must exceed before its need drops,
	/// and each DecayStep is the amount subtracted at that point. This class never assigns them, so
	/// their values come from the serialized component.
	/// </summary>
	public float XHealthDecayStep;
	public float XHealthDecayTime;
	public float XHappynessDecayStep;
	public float XHappynessDecayTime;
	public float XThirstDecayStep;
	public float XThirstDecayTime;
	public float XHungryDecayStep;
	public float XHungryDecayTime;
	
	//Houses sub-carrier:
	public GameObject XStartAppCarrier;
	
	//Play mode elements:
	public GameObject XPlayModeElements;
	
	//Canvasses
	public GameObject XPauseMenuMainCanvas;
	/// <summary>
	/// The demo notice canvas, opened by DemoButton and closed by DemoBackButton.
	/// </summary>
	public GameObject XPauseMenuDemoCanvas;
	/// <summary>
	/// XStoreCanvas is the store container and XStoreMainCanvas is the category list inside it. The
	/// four Buy canvases are the category pages that the store handlers switch between.
	/// </summary>
	public GameObject XStoreCanvas;
	public GameObject XStoreMainCanvas;
	public GameObject XBuyFoodCanvas;
	public GameObject XBuyDrinksCanvas;
	public GameObject XBuyToysCanvas;
	public GameObject XBuyOtherCanvas;
	public GameObject XOptionsCanvas;
	/// <summary>
	/// The games canvas and the loading overlay. The overlay is shown just before a scene load in
	/// XPlayGame, XGoInside and XGoOutside.
	/// </summary>
	public GameObject XGamesCanvas;
	public GameObject XLoading;

	//Bars
	public GameObject XHealthBar;
	/// <summary>
	/// Bars with a UIBarScript component. XUpdateStats passes each one the floored need with a
	/// maximum of 100.
	/// </summary>
	public GameObject XHappyBar;
	public GameObject XThirstBar;
	public GameObject XHungryBar;
	//store Bars
	public GameObject XStoreHealthBar;
	/// <summary>
	/// Store copies of the same four bars. XUpdateStats updates them in the same calls as the main
	/// bars, so both sets always show equal values.
	/// </summary>
	public GameObject XStoreHappyBar;
	public GameObject XStoreThirstBar;
	public GameObject XStoreHungryBar;


	//coins/Stars/Gem system:
	public float XKittyCoins;
	/// <summary>
	/// Currencies are kept as floats. Every call to XUpdateStats writes both to PlayerPrefs, and
	/// each purchase checks XKittyCoins against the item price before subtracting it.
	/// </summary>
	public float XKittyStars;
	/// <summary>
	/// XPauseMenuButton toggles this flag, and DemoBackButton reads it to decide which screen to
	/// return to.
	/// </summary>
	public bool XGamePaused;
	/// <summary>
	/// Coin and star labels for the pause menu (XCoinsText, XStarsText) and for the store (the
	/// Store variants). XUpdateStats refreshes all four.
	/// </summary>
	public GameObject XCoinsText;
	public GameObject XStarsText;
	public GameObject XStoreCoinsText;
	public GameObject XStoreStarsText;
	
	//Save System:
	public string XFirstRun;
	/// <summary>
	/// Date and time tokens cut from DateTime.UtcNow.ToString(). Start, XResetGame and
	/// XSavePlayerPrefs each repeat the same parsing loop to fill them.
	/// </summary>
	private string computerDate;
	private string computerTime;
	/// <summary>
	/// Clock parts of the last run. Each parse first writes the current UTC values here. In the
	/// non-first-run path, Start then copies them into the XCurrent fields and reloads these from
	/// PlayerPrefs, so that they hold the last saved run.
	/// </summary>
	private int XLastDay;
	private int XLastMonth;
	private int XLastYear;
	private int XLastHour;
	private int XLastMinute;
	private int XLastSecond;
	/// <summary>
	/// Current clock parts, set in Start from the fresh parse. On each tick, XInternalTimer
	/// advances the minute and rolls it over into the hour and day counters.
	/// </summary>
	private int XCurrentDay;
	private int XCurrentMonth;
	private int XCurrentYear;
	private int XCurrentHour;
	private int XCurrentMinute;
	private int XCurrentSecond;
	/// <summary>
	/// Per-need tick counters that are compared with the DecayTime fields. They start at 0, rise by
	/// 1 per tick, and go back to 0 whenever their need decays.
	/// </summary>
	private float XFoodGauge;
	private float XThirstGauge;
	private float XHappyGauge;
	private float XHealthyGauge;
	/// <summary>
	/// Accumulates Time.deltaTime / 10, so a tick fires roughly every ten seconds of play. Start
	/// sets it to 1.1 to force a tick on the next XInternalTimer call.
	/// </summary>
	public float XInternalTimerX;
	/// <summary>
	/// The raw UtcNow string from the latest parse. Its last two characters decide whether the
	/// second whitespace token or the final eight characters are used as the time.
	/// </summary>
	public string XLastRunTime;
	
	/// <summary>
	/// A text label that Start appends parse results and first-run or loaded notes to. Each write
	/// adds to the existing text instead of replacing it.
	/// </summary>
	public GameObject XDebugText;
	public GameObject XObjectToDestroy;
	
	//Other screens:
	public GameObject XResetCanvas;

	//Options:
	public string XOptionsMusic;
	/// <summary>
	/// Options are stored as strings. Music and sound use "enabled"/"disabled", graphics uses
	/// "hq"/"lq", and language holds a name such as "English". Start reads all four from
	/// PlayerPrefs keys with the same names.
	/// </summary>
	public string XOptionsSound;
	public string XOptionsGraphics;
	public string XOptionsLanguage;
	
	/// <summary>
	/// Stores the language choice, refreshes the labels, then loads the main scene.
	/// XOptionsLanguage is not changed here, so XUpdateOptions still applies the old value. The new
	/// language reaches the labels when a Start of this class reads the stored key after the scene
	/// loads.
	/// </summary>
	public void XEnglish(){
		PlayerPrefs.SetString("XOptionsLanguage", "English");
		XUpdateOptions();
		Application.LoadLevel("XKittyMainScene");
	}
	public void XBulgarian(){

	}
	public void XFrench(){

	}
	/// <summary>
	/// Same steps as XEnglish, except the refresh comes after the load request. The field is not
	/// set here either, so the stored key is what carries the choice into the next Start.
	/// </summary>
	public void XSpanish(){
		PlayerPrefs.SetString("XOptionsLanguage", "Spanish");
		Application.LoadLevel("XKittyMainScene");
		XUpdateOptions();
	}
	public void XPortuguese(){
		
	}
	/// <summary>
	/// Chinese selection: same sequence as XSpanish, with the stored key as the only carrier of the
	/// new value.
	/// </summary>
	public void XChinese(){
		PlayerPrefs.SetString("XOptionsLanguage", "Chinese");
		Application.LoadLevel("XKittyMainScene");
		XUpdateOptions();
	}
	/// <summary>
	/// Romanian selection: same sequence as XSpanish.
	/// </summary>
	public void XRomanian(){
		PlayerPrefs.SetString("XOptionsLanguage", "Romanian");
		Application.LoadLevel("XKittyMainScene");
		XUpdateOptions();
	}
	public void XGerman(){

	}
	public void XCatalan(){
		
	}
	public void XRussian(){
		
	}
	public void XItalian(){
		
	}
	public void XDutch(){
		
	}
	public void XDanish(){
		
	}
	public void XArabic(){
		
	}
	/// <summary>
	/// Swaps the options canvas for the languages canvas. XLanguagesBackButton does exactly the
	/// reverse.
	/// </summary>
	public void XLanguagesButton(){
		XOptionsCanvas.SetActive(false);
		XTRLanguagesCanvas.SetActive(true);
	}
	public void XLanguagesBackButton(){
		XOptionsCanvas.SetActive(true);
		XTRLanguagesCanvas.SetActive(false);
	}
	/// <summary>
	/// Final state of the panel after a successful reward. The success text replaces the
	/// instructions, and the thanks button is the only one of these four buttons left visible.
	/// </summary>
	public void XRewardOk(){
		XGetMoreCoinsText.GetComponent<Text>().text = XTR2RewardAchievedText;
		XGetMoreCoinsThanksButton.SetActive(true);
		XGetMoreCoinsGetRewardButton.SetActive(false);
		XGetMoreCoinsNoThanksButton.SetActive(false);
		XGetMoreCoinsGetRetryButton.SetActive(false);
	}
	/// <summary>
	/// Failure state of the panel. It shows retry and no-thanks and hides the reward button, so the
	/// player can either try the video again through XGetMoreCoinsRetry or leave.
	/// </summary>
	public void XRewardFailed(){
		XGetMoreCoinsText.GetComponent<Text>().text = XTR2RewardFailedText;
		XGetMoreCoinsGetRetryButton.SetActive(true);
		XGetMoreCoinsGetRewardButton.SetActive(false);
		XGetMoreCoinsNoThanksButton.SetActive(true);
	}
	/// <summary>
	/// Opened by the buy methods when coins fall short. It shows the store container with all of
	/// its pages hidden and hides the coin indicators. It then resets the panel to its first step
	/// (only yes and no-thanks visible) and marks the store as the origin, so XGetMoreCoinsThanks
	/// returns to the store list.
	/// </summary>
	public void XGetMoreCoinsFromStore(){
		XGetMoreCoinsText.GetComponent<Text>().text = XTR2MainText;
		XStoreBackground.SetActive(true);
		XStoreCanvas.SetActive(true);
		XStoreMainCanvas.SetActive(false);
		XBuyToysCanvas.SetActive(false);
		XBuyFoodCanvas.SetActive(false);
		XBuyOtherCanvas.SetActive(false);
		XBuyDrinksCanvas.SetActive(false);
		XGetMoreCoinsYesButton.SetActive(true);
		XGetMoreCoinsGetRewardButton.SetActive(false);
		XGetMoreCoinsGetRetryButton.SetActive(false);
		XGetMoreCoinsThanksButton.SetActive(false);
		XGetMoreCoinsNoThanksButton.SetActive(true);
		XGetMoreCoinsCanvas.SetActive(true);
		XGettingCoinsFromStore = true;
		XCoinsAndStarsIndicators.SetActive(false);
	}
	/// <summary>
	/// The pause-menu entry to the same panel. It shows the general coins text instead of the
	/// shortage text and sets the origin flag to false, so thanks later returns to the pause menu.
	/// </summary>
	public void XGetMoreCoinsFromPauseMenu(){
		XGetMoreCoinsText.GetComponent<Text>().text = XTR2MainNotStoreText;
		XPauseMenuMainCanvas.SetActive(false);
		XGetMoreCoinsCanvas.SetActive(true);
		XGettingCoinsFromStore = false;
		XCoinsAndStarsIndicators.SetActive(false);
		XStoreBackground.SetActive(true);
		XStoreCanvas.SetActive(true);
		XStoreMainCanvas.SetActive(false);
		XBuyToysCanvas.SetActive(false);
		XBuyFoodCanvas.SetActive(false);
		XBuyOtherCanvas.SetActive(false);
		XGetMoreCoinsYesButton.SetActive(true);
		XGetMoreCoinsGetRewardButton.SetActive(false);
		XGetMoreCoinsGetRetryButton.SetActive(false);
		XGetMoreCoinsThanksButton.SetActive(false);
		XGetMoreCoinsNoThanksButton.SetActive(true);
	}
	/// <summary>
	/// Second step of the panel: the reward button replaces the yes button, and the video
	/// instructions replace the previous text.
	/// </summary>
	public void XGetMoreCoinsYes(){
		XGetMoreCoinsYesButton.SetActive(false);
		XGetMoreCoinsGetRewardButton.SetActive(true);
		XGetMoreCoinsText.GetComponent<Text>().text = XTR2RewardInstructionsText;
	}
	/// <summary>
	/// The boolean from RewardedVideo.Show() decides the whole outcome. On true, 10 coins are
	/// added, and XUpdateStats both redraws and writes the new total to PlayerPrefs; for example, 7
	/// coins become 17. On false, nothing is granted and the failure step is shown.
	/// </summary>
	public void XGetMoreCoinsGetReward(){
		if(RewardedVideo.Show()){
			XKittyCoins = XKittyCoins + 10;
			XUpdateStats();
			XRewardOk();
		}else{
			XRewardFailed();
		}
	}
	/// <summary>
	/// Closes the panel toward its origin. From the store, it restores the category list and
	/// indicators and resets the buttons to the yes step for the next visit. From the pause menu,
	/// it reopens the menu and hides the store backdrop.
	/// </summary>
	public void XGetMoreCoinsThanks(){
		if(XGettingCoinsFromStore){
			XStoreBackground.SetActive(true);
			XCoinsAndStarsIndicators.SetActive(true);
			XStoreCanvas.SetActive(true);
			XGetMoreCoinsCanvas.SetActive(false);
			XStoreMainCanvas.SetActive(true);
			XBuyToysCanvas.SetActive(false);
			XBuyFoodCanvas.SetActive(false);
			XBuyOtherCanvas.SetActive(false);
			XGetMoreCoinsYesButton.SetActive(true);
			XGetMoreCoinsGetRewardButton.SetActive(false);
			XGetMoreCoinsGetRetryButton.SetActive(false);
			XGetMoreCoinsThanksButton.SetActive(false);
		}
		if(!XGettingCoinsFromStore){
			XPauseMenuMainCanvas.SetActive(true);
			XGetMoreCoinsCanvas.SetActive(false);
			XStoreBackground.SetActive(false);
		}

	}
	/// <summary>
	/// Goes straight back to the reward step without passing through yes again, and hides the retry
	/// button so it cannot be pressed twice.
	/// </summary>
	public void XGetMoreCoinsRetry(){
		XGetMoreCoinsYesButton.SetActive(false);
		XGetMoreCoinsGetRewardButton.SetActive(true);
		XGetMoreCoinsText.GetComponent<Text>().text = XTR2RewardInstructionsText;
		XGetMoreCoinsGetRetryButton.SetActive(false);
	}

	/// <summary>
	/// Opens the reset confirmation in place of the options canvas. XReallyResetBack returns to the
	/// options without changing anything.
	/// </summary>
	public void XReallyResetCanvas(){
		XOptionsCanvas.SetActive(false);
		XResetCanvas.SetActive(true);
	}
	public void XReallyResetBack(){
		XOptionsCanvas.SetActive(true);
		XResetCanvas.SetActive(false);
	}
	/// <summary>
	/// Wipes every PlayerPrefs key and writes fresh defaults: the parsed current time as the last
	/// run, needs at 100, one of each consumable, no toys, default options and 30 coins. It then
	/// saves and reloads the main scene. The clock is parsed before DeleteAll so the last-run keys
	/// can be rewritten right afterwards. XFirstRun is not rewritten here, so it reads back empty
	/// on the next Start.
	/// </summary>
	public void XResetGame(){
		XLastRunTime = System.DateTime.UtcNow.ToString();
		Debug.Log(XLastRunTime);

		// Splits the clock string on whitespace: the first token becomes computerDate and the
		// second becomes computerTime. A token after the last space is never stored, so a trailing
		// AM/PM marker is dropped. For example, "2:05:09 PM" at the end leaves computerTime as
		// "2:05:09".
		String str = System.DateTime.UtcNow.ToString();
		int state = 0;
		string temp = String.Empty;
		for(int i = 0 ; i < str.Length ; i++)
		{
			if(char.IsWhiteSpace(str[i]))
			{
				switch(state)
				{
				case 0: computerDate = temp; break; 
				case 1: computerTime = temp; break; 
				}
				state++;
				temp = string.Empty;  
			}
			else
			{
				temp += str[i];
			}
		}	  
		
		// When the string has no AM/PM suffix, the final eight characters are taken as the time.
		// This matches an hh:mm:ss token at the end; for "14:05:09" that is the whole token.
		if(XLastRunTime.Substring(XLastRunTime.Length - 2) != "AM" && XLastRunTime.Substring(XLastRunTime.Length - 2) != "PM")
		{
			computerTime = XLastRunTime.Substring(XLastRunTime.Length - 8);
		}
		
		// Numbers in the date token are taken in order as month, day and year. Any run of
		// non-digits (\D+) separates them, empty pieces from a leading separator are skipped, and
		// numbers after the third are ignored.
		string[] dates = Regex.Split(computerDate, @"\D+");
		int dateField = 0;
		foreach (string value in dates) {
			int number;
			if (!String.IsNullOrEmpty(value)) {
				if (int.TryParse(value, out number)) {
					switch(dateField){
					case 0:
						XLastMonth = number;
						break;
					case 1:
						XLastDay = number;
						break;
					case 2:
						XLastYear = number;
						break;
					}
					dateField = dateField + 1;
				}
			}
		}
		// The time token is scanned the same way, giving hour, minute and second. For example,
		// "2:05:09" gives 2, 5 and 9. With a 12-hour format the hour stays between 1 and 12,
		// because the AM/PM marker was already dropped.
		string[] times = Regex.Split(computerTime, @"\D+");
		int timeField = 0;
		foreach (string value in times) {
			int number;
			if (!String.IsNullOrEmpty(value)) {
				if (int.TryParse(value, out number)) {
					switch(timeField){
					case 0:
						XLastHour = number;
						break;
					case 1:
						XLastMinute = number;
						break;
					case 2:
						XLastSecond = number;
						break;
					}
					timeField = timeField + 1;
				}
			}
		}
		
		// DeleteAll runs after parsing and before the writes below, so only the values written
		// from here on remain in PlayerPrefs.
		PlayerPrefs.DeleteAll();
		
		XHealth = 100;
		XHappyness = 100;
		XThirst = 100;
		XHungry = 100;
		
		// These are the last-run keys that Start compares with the clock. XLastSecond is parsed
		// but has no key of its own.
		PlayerPrefs.SetInt("XLastMonth", XLastMonth);
		PlayerPrefs.SetInt("XLastDay", XLastDay);
		PlayerPrefs.SetInt("XLastYear", XLastYear);
		PlayerPrefs.SetInt("XLastHour", XLastHour);
		PlayerPrefs.SetInt("XLastMinute", XLastMinute);
		
		// Same inventory defaults as the first-run branch in Start: each consumable at 1, both
		// toys at 0 and not in use.
		XINVMilk = 1;
		XINVIceCream = 1;
		XINVFish = 1;
		XINVMediKit = 1;
		XINVDonut = 1;
		XINVIceCream2 = 1;
		XINVCake = 1;
		XINVPizza = 1;
		XINVWaffle = 1;
		XINVSushi = 1;
		XINVWater = 1;
		XINVMediKit2 = 1;
		XINVPartyHat = 0;
		XINVBall = 0;
		XUsingBall = 0;
		XUsingPartyHat = 0;
		
		PlayerPrefs.SetInt("XINVMilk", XINVMilk);
		PlayerPrefs.SetInt("XINVIceCream", XINVIceCream);
		PlayerPrefs.SetInt("XINVFish", XINVFish);
		PlayerPrefs.SetInt("XINVMediKit", XINVMediKit);
		PlayerPrefs.SetInt("XINVPizza", XINVPizza);
		PlayerPrefs.SetInt("XINVIceCream2", XINVIceCream2);
		PlayerPrefs.SetInt("XINVDonut", XINVDonut);
		PlayerPrefs.SetInt("XINVSushi", XINVSushi);
		PlayerPrefs.SetInt("XINVCake", XINVCake);
		PlayerPrefs.SetInt("XINVWaffle", XINVWaffle);
		PlayerPrefs.SetInt("XINVWater", XINVWater);
		PlayerPrefs.SetInt("XINVMediKit2", XINVMediKit2);
		PlayerPrefs.SetInt("XINVBall", XINVBall);
		PlayerPrefs.SetInt("XINVPartyHat", XINVPartyHat);
		PlayerPrefs.SetInt("XUsingBall", XUsingBall);
		PlayerPrefs.SetInt("XUsingPartyHat", XUsingPartyHat);
		
		// Default options, matching the first-run branch in Start.
		XOptionsMusic = "enabled";
		XOptionsSound = "enabled";
		XOptionsGraphics = "hq";
		XOptionsLanguage = "English";
		PlayerPrefs.SetString("XOptionsMusic", XOptionsMusic);
		PlayerPrefs.SetString("XOptionsSound", XOptionsSound);
		PlayerPrefs.SetString("XOptionsGraphics", XOptionsGraphics);
		PlayerPrefs.SetString("XOptionsLanguage", XOptionsLanguage);
		
		// Starting balance of 30 coins and 0 stars, as on a first run.
		XKittyCoins = 30;
		XKittyStars = 0;
		PlayerPrefs.SetFloat("XKittyCoins", XKittyCoins);
		PlayerPrefs.SetFloat("XKittyStars", XKittyStars);
		
		// XSavePlayerPrefs parses the clock again and writes the last-run fields and the four
		// needs. XSaveSecondaryOptions then rewrites the inventory and use flags already stored
		// above.
		XSavePlayerPrefs();
		XSaveSecondaryOptions();
		Debug.Log("GAME RESET");
		// Records the scene being left before loading the main scene.
		XComingFromScene = Application.loadedLevelName; 
		PlayerPrefs.SetString("XComingFromScene", XComingFromScene);
		Application.LoadLevel("XKittyMainScene");
	}

	/// <summary>
	/// Relabels the UI from the XOptionsLanguage field, not from PlayerPrefs. The five panel
	/// strings are reset to English first. A Spanish, Romanian or Chinese branch then sets every
	/// label field along with those strings; any other value leaves the labels as they are in the
	/// scene. Last, the music option switches the carrier's AudioSource.
	/// </summary>
	public void XUpdateOptions(){
		Debug.Log("XLanguageOptions is : " + XOptionsLanguage);
		XTR2MainText = "You do not have sufficient KITTY COIN$ to but this item! \nDo you want to win more KITTY COIN$?";
		XTR2RewardAchievedText = "Congratulations!\n \n You win 10 KITTY COIN$!";
		XTR2RewardFailedText = "Reward system failed - Please check your internet connection and try again!";
		XTR2MainNotStoreText = "KITTY COIN$ are used to buy food, toys and other items for your Kitty! Do you want to win some?";
		XTR2RewardInstructionsText = "You will now see a video advertisment in exchange for your reward of 10 coins! Do not skip the video in order to win your prize!";

		if(XOptionsLanguage == "Spanish"){
			// The Spanish branch sets every label in this order: main scene, pause menu, store,
			// loading, games, demo, the four category pages, options, languages, reset and the
			// coin panel.
			XTRMenuButtonText.GetComponent<Text>().text = "MENU";
			// The door labels are tested before use, since a missing Unity object tests false.
			// Every other label here is used directly.
			if(XTRGoInsideButtonText){
				XTRGoInsideButtonText.GetComponent<Text>().text = "ENTRAR EN LA CASA";
			}
			if(XTRGoOutsideButtonText){
				XTRGoOutsideButtonText.GetComponent<Text>().text = "SALIR DE LA CASA";
			}
			XTRHappinessBarText.GetComponent<Text>().text = "Felicidad";
			XTRHungerBarText.GetComponent<Text>().text = "Hambre";
			XTRHealthBarText.GetComponent<Text>().text = "Salud";
			XTRThirstBarText.GetComponent<Text>().text = "Sed";
			
			XTRPauseKittyText.GetComponent<Text>().text = "GATITO";
			XTRPauseStoreText.GetComponent<Text>().text = "T I E N D A";
			XTRPauseWinMoreCoinsText.GetComponent<Text>().text = "GANAR MAS MONEDAS";
			XTRPauseText.GetComponent<Text>().text = "P A U S A";
			XTRPauseResumeText.GetComponent<Text>().text = "CONTINUAR";
			XTRPauseOptionsText.GetComponent<Text>().text = "OPCIONES";
			XTRPauseQuitText.GetComponent<Text>().text = "SALIR";
			XTRPauseFunText.GetComponent<Text>().text = "OTRAS";
			XTRPauseGamesText.GetComponent<Text>().text = "J U E G O S";
			XTRPauseStatisticsText.GetComponent<Text>().text = "ESTADISTICAS";
			
			XTRStoreTitle.GetComponent<Text>().text = "T I E N D A";
			XTRStoreWhatToBuyText.GetComponent<Text>().text = "Que deseas comprar para tu gatito?";
			XTRStoreFoodText.GetComponent<Text>().text = "COMIDA";
			
			XTRStoreDrinksText.GetComponent<Text>().text = "BEBIDA";
			
			XTRStoreToysText.GetComponent<Text>().text = "JUGUETES";
			XTRStoreMoreStuffText.GetComponent<Text>().text = "OTRAS COSAS";
			XTRStoreExitText.GetComponent<Text>().text = "S A L I R";
			
			XTRLoadingText.GetComponent<Text>().text = "C A R G A N D O...";
			
			XTRGamesTitleText.GetComponent<Text>().text = "J U E G O S";
			XTRGamesGameTitleText.GetComponent<Text>().text = "Laberinto 1";
			XTRGamesPlayButtonText.GetComponent<Text>().text = "J U G A R !";
			XTRGamesBackButtonText.GetComponent<Text>().text = "S A L I R";
			
			XTRDemoMainText.GetComponent<Text>().text = "Esto es solo una DEMO! Sigue nuestros progresos con las actualizaciones automaticas!";
			XTRDemoOkButtonText.GetComponent<Text>().text = "CONTINUAR";
			
			XTRFoodTitleText.GetComponent<Text>().text = "H E L A D O";
			XTRFoodInvText.GetComponent<Text>().text = "Tienes :     7";
			XTRFoodCostText.GetComponent<Text>().text = "Precio : 7";
			XTRStoreFoodHungerBarText.GetComponent<Text>().text = "HAMBRE";
			
			XTRFoodBuyText.GetComponent<Text>().text = "COMPRAR!";
			XTRFoodEatText.GetComponent<Text>().text = "COMER!";
			XTRFoodBackButtonText.GetComponent<Text>().text = "<< ATRAS";
			
			XTRDrinksTitleText.GetComponent<Text>().text = "W A T E R";
			XTRDrinksInvText.GetComponent<Text>().text = "Tienes :     7";
			XTRDrinksCostText.GetComponent<Text>().text = "Precio : 7";
			XTRDrinksThirstBarText.GetComponent<Text>().text = "S E D";
			
			XTRDrinksBuyText.GetComponent<Text>().text = "COMPRAR!";
			XTRDrinksEatText.GetComponent<Text>().text = "BEBER!";
			XTRDrinksBackButtonText.GetComponent<Text>().text = "<< ATRAS";
			
			XTRToysTitleText.GetComponent<Text>().text = "P E L O T A";
			XTRToysInvText.GetComponent<Text>().text = "Tienes :     7";
			XTRToysCostText.GetComponent<Text>().text = "Precio : 7";
			XTRToysStoreHappynessBarText.GetComponent<Text>().text = "FELICIDAD";
			
			XTToysBuyText.GetComponent<Text>().text = "COMPRAR!";
			XTRToysUseText.GetComponent<Text>().text = "USAR!";
			XTRToysStopUsingText.GetComponent<Text>().text = "QUITAR";
			XTToysBackButtonText.GetComponent<Text>().text = "<< ATRAS";
			
			XTROtherTitleText.GetComponent<Text>().text = "KIT MEDICO";
			XTROtherInvText.GetComponent<Text>().text = "Tienes :     7";
			XTROtherCostText.GetComponent<Text>().text = "Precio : 7";
			XTROtherStoreHealthBarText.GetComponent<Text>().text = "SALUD";
			
			XTOthersBuyText.GetComponent<Text>().text = "COMPRAR!";
			XTROtherUseText.GetComponent<Text>().text = "USAR!";
			XTOtherBackButtonText.GetComponent<Text>().text = "<< ATRAS";
			
			XTROptionsTitleText.GetComponent<Text>().text = "OPCIONES";
			XTROptionsAudioText.GetComponent<Text>().text = "AUDIO";
			XTROptionsGFXText.GetComponent<Text>().text = "GFX";
			XTROptionsResetButtonText.GetComponent<Text>().text = "RESET";
			
			XTROptionsHQButtonText.GetComponent<Text>().text = "ALTA CALIDAD";
			XTROptionsLQButtonText.GetComponent<Text>().text = "BAJA CALIDAD";
			
			XTRLanguagesTitleText.GetComponent<Text>().text = "I D I O M A S";
			XTRLanguagesBackButtonText.GetComponent<Text>().text = "ATRAS";
			// The options languages button and the options back button copy text from labels
			// written just above. These two lines must stay after those assignments, or they would
			// copy the previous language.
			XTROptionsLanguagesButtonText.GetComponent<Text>().text = XTRLanguagesTitleText.GetComponent<Text>().text;
			XTROptionsBackButtonText.GetComponent<Text>().text = XTOtherBackButtonText.GetComponent<Text>().text;
			
			XTRResetBackButtonText.GetComponent<Text>().text = "ATRAS";
			XTRResetResetButtonText.GetComponent<Text>().text = "RESET";
			XTRResetTitleText.GetComponent<Text>().text = "RESET";
			XTRResetMainText.GetComponent<Text>().text = "Estas seguro de que quieres resetear el juego? Se borraran todos los datos!";
			
			XTRGMCTitle.GetComponent<Text>().text = "GANAR MONEDAS";
			XTRGMCYesButtonText.GetComponent<Text>().text = "SI!";
			XTRGMCThanksButtonText.GetComponent<Text>().text = "Gracias!";
			XTRGMCNoThanksButtonText.GetComponent<Text>().text = "NO";
			XTRGMCRetryButtonText.GetComponent<Text>().text = "REINTENTAR";
			XTRGMCMainText.GetComponent<Text>().text = "No tienes suficientes monedas para comprar este objeto! Quieres ganar mas monedas?";
			
			// The shortage text reuses the coin-panel label written just above, so the panel text
			// and that label stay identical.
			XTR2MainText = XTRGMCMainText.GetComponent<Text>().text;
			XTR2RewardAchievedText = "Enhorabuena!\n \n Has ganado 10 monedas!";
			XTR2RewardFailedText = "El sistema de recompensas ha fallado - comprueba tu conexion a internet!";
			XTR2MainNotStoreText = "Las monedas se usan en el juego para comprar comida y mas cosas para tu Gatito! Quieres ganar algunas?";
			XTR2RewardInstructionsText = "Ahora se te mostrara un video mientras se confirma tu recompensa de 10 monedas! Tienes que ver el video entero para ganarlas!";
			
			XTRGMCContinueButtonText.GetComponent<Text>().text = "CONTINUAR";
		}
		// The Romanian branch writes the same label set and follows the same copy-from-label order
		// as the Spanish branch.
		if(XOptionsLanguage == "Romanian"){
			XTRMenuButtonText.GetComponent<Text>().text = "MENIU";
			if(XTRGoInsideButtonText){
				XTRGoInsideButtonText.GetComponent<Text>().text = "INTRA IN CASA";
			}
			if(XTRGoOutsideButtonText){
				XTRGoOutsideButtonText.GetComponent<Text>().text = "IESIRE DIN CASA";
			}
			XTRHappinessBarText.GetComponent<Text>().text = "FERICIRE";
			XTRHungerBarText.GetComponent<Text>().text = "FOAME";
			XTRHealthBarText.GetComponent<Text>().text = "SANATATE";
			XTRThirstBarText.GetComponent<Text>().text = "SETE";
			
			XTRPauseKittyText.GetComponent<Text>().text = "PISICA";
			XTRPauseStoreText.GetComponent<Text>().text = "MAGAZIN";
			XTRPauseWinMoreCoinsText.GetComponent<Text>().text = "CASTIGA MONEDE";
			XTRPauseText.GetComponent<Text>().text = "P A U Z A";
			XTRPauseResumeText.GetComponent<Text>().text = "CONTINUARE";
			XTRPauseOptionsText.GetComponent<Text>().text = "OPTIUNI";
			XTRPauseQuitText.GetComponent<Text>().text = "IESIRE";
			XTRPauseFunText.GetComponent<Text>().text = "ALTE";
			XTRPauseGamesText.GetComponent<Text>().text = "J O C U R I";
			XTRPauseStatisticsText.GetComponent<Text>().text = "STATISTICI";
			
			XTRStoreTitle.GetComponent<Text>().text = "MAGAZIN";
			XTRStoreWhatToBuyText.GetComponent<Text>().text = "Ce vrei sa cumperi pentru pisicuta?";
			XTRStoreFoodText.GetComponent<Text>().text = "MANCARE";
			
			XTRStoreDrinksText.GetComponent<Text>().text = "BAUTURA";
			
			XTRStoreToysText.GetComponent<Text>().text = "JUCARII";
			XTRStoreMoreStuffText.GetComponent<Text>().text = "ALTE LUCRURI";
			XTRStoreExitText.GetComponent<Text>().text = "I E S I R E";
			
			XTRLoadingText.GetComponent<Text>().text = "SE INCARCA...";
			
			XTRGamesTitleText.GetComponent<Text>().text = "J O C U R I";
			XTRGamesGameTitleText.GetComponent<Text>().text = "Labirint 1";
			XTRGamesPlayButtonText.GetComponent<Text>().text = "S T A R T !";
			XTRGamesBackButtonText.GetComponent<Text>().text = "I E S I R E";
			
			XTRDemoMainText.GetComponent<Text>().text = "Acest joc este doar un DEMO! Saptamana viitoare urmeaza o actualizare automatizata!";
			XTRDemoOkButtonText.GetComponent<Text>().text = "CONTINUARE";
			
			XTRFoodTitleText.GetComponent<Text>().text = "INGHETATA";
			XTRFoodInvText.GetComponent<Text>().text = "Avem :     7";
			XTRFoodCostText.GetComponent<Text>().text = "Pret :  7";
			XTRStoreFoodHungerBarText.GetComponent<Text>().text = "FOAME";
			
			XTRFoodBuyText.GetComponent<Text>().text = "CUMPARA!";
			XTRFoodEatText.GetComponent<Text>().text = "MANANCA!";
			XTRFoodBackButtonText.GetComponent<Text>().text = "<< INAPOI";
			
			XTRDrinksTitleText.GetComponent<Text>().text = "A P A";
			XTRDrinksInvText.GetComponent<Text>().text = "Avem :     7";
			XTRDrinksCostText.GetComponent<Text>().text = "Pret :  7";
			XTRDrinksThirstBarText.GetComponent<Text>().text = "S E T E";
			
			XTRDrinksBuyText.GetComponent<Text>().text = "CUMPARA!";
			XTRDrinksEatText.GetComponent<Text>().text = "BEA!";
			XTRDrinksBackButtonText.GetComponent<Text>().text = "<< INAPOI";
			
			XTRToysTitleText.GetComponent<Text>().text = "M I N G E";
			XTRToysInvText.GetComponent<Text>().text = "Avem :     7";
			XTRToysCostText.GetComponent<Text>().text = "Pret :  7";
			XTRToysStoreHappynessBarText.GetComponent<Text>().text = "FERICIRE";
			
			XTToysBuyText.GetComponent<Text>().text = "CUMPARA!";
			XTRToysUseText.GetComponent<Text>().text = "FOLOSESTE!";
			XTRToysStopUsingText.GetComponent<Text>().text = "ASCUNDE";
			XTToysBackButtonText.GetComponent<Text>().text = "<< INAPOI";
			
			XTROtherTitleText.GetComponent<Text>().text = "KIT MEDICAL";
			XTROtherInvText.GetComponent<Text>().text = "Avem :     7";
			XTROtherCostText.GetComponent<Text>().text = "Pret :  7";
			XTROtherStoreHealthBarText.GetComponent<Text>().text = "PISICA";
			
			XTOthersBuyText.GetComponent<Text>().text = "CUMPARA!";
			XTROtherUseText.GetComponent<Text>().text = "FOLOSESTE!";
			XTOtherBackButtonText.GetComponent<Text>().text = "<< INAPOI";
			
			XTROptionsTitleText.GetComponent<Text>().text = "OPTIUNI";
			XTROptionsAudioText.GetComponent<Text>().text = "AUDIO";
			XTROptionsGFXText.GetComponent<Text>().text = "GFX";
			XTROptionsResetButtonText.GetComponent<Text>().text = "RESET";
			
			XTROptionsHQButtonText.GetComponent<Text>().text = "CALITATE NORMALA";
			XTROptionsLQButtonText.GetComponent<Text>().text = "CALITATE JOASA";
			
			XTRLanguagesTitleText.GetComponent<Text>().text = "LIMBAJ";
			XTRLanguagesBackButtonText.GetComponent<Text>().text = "INAPOI";
			XTROptionsLanguagesButtonText.GetComponent<Text>().text = XTRLanguagesTitleText.GetComponent<Text>().text;
			XTROptionsBackButtonText.GetComponent<Text>().text = XTOtherBackButtonText.GetComponent<Text>().text;
			
			XTRResetBackButtonText.GetComponent<Text>().text = "INAPOI";
			XTRResetResetButtonText.GetComponent<Text>().text = "RESET";
			XTRResetTitleText.GetComponent<Text>().text = "RESET";
			XTRResetMainText.GetComponent<Text>().text = "Esti sigur ca vrei sa resetezi jocul? Se vor sterge toate datele disponibile!";
			
			XTRGMCTitle.GetComponent<Text>().text = "CASTIGA MONEZI";
			XTRGMCYesButtonText.GetComponent<Text>().text = "DA";
			XTRGMCThanksButtonText.GetComponent<Text>().text = "MULTUMESC";
			XTRGMCNoThanksButtonText.GetComponent<Text>().text = "NU VREAU";
			XTRGMCRetryButtonText.GetComponent<Text>().text = "REINCEARCA";
			XTRGMCMainText.GetComponent<Text>().text = "Nu ai suficiente monede pentru a cumpara acesto obiect! Vrei sa castigi monede?";
			
			XTR2MainText = XTRGMCMainText.GetComponent<Text>().text;
			XTR2RewardAchievedText = "Felicitari! \n \nAi castigat 10 monezi!";
			XTR2RewardFailedText = "Eroare in sistemul de recompense! Verifica conexiunea la internet!";
			XTR2MainNotStoreText = "Monedele se folosesc in joc pentru a cumpara mancare si alte lucruri pentru pisicat ta! Vrei sa castigi cateva?";
			XTR2RewardInstructionsText = "Acum vei vizualiza un videoclip publicitar in timp ce se verifica recompensa ta de 10 monezi!";
			
			XTRGMCContinueButtonText.GetComponent<Text>().text = "CONTINUA";
		}
		// The Chinese branch writes the same label set and follows the same copy-from-label order
		// as the other branches.
		if(XOptionsLanguage == "Chinese"){
			//Main Scene
			XTRMenuButtonText.GetComponent<Text>().text = "菜 单";
			if(XTRGoInsideButtonText){
				XTRGoInsideButtonText.GetComponent<Text>().text = "往里走的房子";
			}
			if(XTRGoOutsideButtonText){
				XTRGoOutsideButtonText.GetComponent<Text>().text = "去外面的房子";
			}
			XTRHappinessBarText.GetComponent<Text>().text = "幸 福";
			XTRHungerBarText.GetComponent<Text>().text = "饥 饿";
			XTRHealthBarText.GetComponent<Text>().text = "健 康";
			XTRThirstBarText.GetComponent<Text>().text = "口 渴";
			
			XTRPauseKittyText.GetComponent<Text>().text = "猫";
			XTRPauseStoreText.GetComponent<Text>().text = "商 店";
			XTRPauseWinMoreCoinsText.GetComponent<Text>().text = "赢 硬 币";
			XTRPauseText.GetComponent<Text>().text = "保 萨";
			XTRPauseResumeText.GetComponent<Text>().text = "继 续";
			XTRPauseOptionsText.GetComponent<Text>().text = "选 项";
			XTRPauseQuitText.GetComponent<Text>().text = "放 弃";
			XTRPauseFunText.GetComponent<Text>().text = "其 他";
			XTRPauseGamesText.GetComponent<Text>().text = "游 戏";
			XTRPauseStatisticsText.GetComponent<Text>().text = "统计";
			
			//Store
			XTRStoreTitle.GetComponent<Text>().text = "商 店";
			XTRStoreWhatToBuyText.GetComponent<Text>().text = "买 什 么";
			XTRStoreFoodText.GetComponent<Text>().text = "食 品";
			
			XTRStoreDrinksText.GetComponent<Text>().text = "饮 料";
			
			XTRStoreToysText.GetComponent<Text>().text = "玩 具";
			XTRStoreMoreStuffText.GetComponent<Text>().text = "其 他";
			XTRStoreExitText.GetComponent<Text>().text = "放 弃";
			
			XTRLoadingText.GetComponent<Text>().text = "加 载 游 戏";
			
			//Games
			XTRGamesTitleText.GetComponent<Text>().text = "游 戏";
			XTRGamesGameTitleText.GetComponent<Text>().text = "迷 宫 1";
			XTRGamesPlayButtonText.GetComponent<Text>().text = "玩";
			XTRGamesBackButtonText.GetComponent<Text>().text = "放 弃";
			
			//demo
			XTRDemoMainText.GetComponent<Text>().text = "只 是 示 范 开 始";
			XTRDemoOkButtonText.GetComponent<Text>().text = "继 续";
			
			//Food
			XTRFoodTitleText.GetComponent<Text>().text = "冰淇淋";
			XTRFoodInvText.GetComponent<Text>().text = "有 :     7";
			XTRFoodCostText.GetComponent<Text>().text = "价钱 :  7";
			XTRStoreFoodHungerBarText.GetComponent<Text>().text = "饥 饿";
			
			XTRFoodBuyText.GetComponent<Text>().text = "购 买";
			XTRFoodEatText.GetComponent<Text>().text = "吃";
			XTRFoodBackButtonText.GetComponent<Text>().text = "<< 背 部";
			
			//Drinks
			XTRDrinksTitleText.GetComponent<Text>().text = "水";
			XTRDrinksInvText.GetComponent<Text>().text = "有 :     7";
			XTRDrinksCostText.GetComponent<Text>().text = "价钱 :  7";
			XTRDrinksThirstBarText.GetComponent<Text>().text = "口 渴";
			
			XTRDrinksBuyText.GetComponent<Text>().text = "购 买";
			XTRDrinksEatText.GetComponent<Text>().text = "喝";
			XTRDrinksBackButtonText.GetComponent<Text>().text = "<< 背 部";
			
			//Toys
			XTRToysTitleText.GetComponent<Text>().text = "球";
			XTRToysInvText.GetComponent<Text>().text = "有 :     7";
			XTRToysCostText.GetComponent<Text>().text = "价钱 :  7";
			XTRToysStoreHappynessBarText.GetComponent<Text>().text = "幸 福";
			
			XTToysBuyText.GetComponent<Text>().text = "购 买";
			XTRToysUseText.GetComponent<Text>().text = "使 用";
			XTRToysStopUsingText.GetComponent<Text>().text = "隐藏";
			XTToysBackButtonText.GetComponent<Text>().text = "<< 背 部";
			
			//Others
			XTROtherTitleText.GetComponent<Text>().text = "健康包";
			XTROtherInvText.GetComponent<Text>().text = "有 :     7";
			XTROtherCostText.GetComponent<Text>().text = "价钱 :  7";
			XTROtherStoreHealthBarText.GetComponent<Text>().text = "S健 康";
			
			XTOthersBuyText.GetComponent<Text>().text = "购 买";
			XTROtherUseText.GetComponent<Text>().text = "使 用";
			XTOtherBackButtonText.GetComponent<Text>().text = "<< 背 部";
			
			//Options
			XTROptionsTitleText.GetComponent<Text>().text = "选 项";
			XTROptionsAudioText.GetComponent<Text>().text = "声 音";
			XTROptionsGFXText.GetComponent<Text>().text = "图 像";
			XTROptionsResetButtonText.GetComponent<Text>().text = "复 位";
			
			XTROptionsHQButtonText.GetComponent<Text>().text = "高 质 量";
			XTROptionsLQButtonText.GetComponent<Text>().text = "低 质 量";
			
			XTRLanguagesTitleText.GetComponent<Text>().text = "语 言";
			XTRLanguagesBackButtonText.GetComponent<Text>().text = "<< 背 部";
			XTROptionsLanguagesButtonText.GetComponent<Text>().text = XTRLanguagesTitleText.GetComponent<Text>().text;
			XTROptionsBackButtonText.GetComponent<Text>().text = XTOtherBackButtonText.GetComponent<Text>().text;
			
			//Reset
			XTRResetBackButtonText.GetComponent<Text>().text = "背 部";
			XTRResetResetButtonText.GetComponent<Text>().text = "复 位";
			XTRResetTitleText.GetComponent<Text>().text = "复 位";
			XTRResetMainText.GetComponent<Text>().text = "真的复位？";
			
			//Get More Coins
			XTRGMCTitle.GetComponent<Text>().text = "赢 硬 币";
			XTRGMCYesButtonText.GetComponent<Text>().text = "是";
			XTRGMCThanksButtonText.GetComponent<Text>().text = "谢 谢";
			XTRGMCNoThanksButtonText.GetComponent<Text>().text = "不用了，谢谢";
			XTRGMCRetryButtonText.GetComponent<Text>().text = "重 试";
			XTRGMCMainText.GetComponent<Text>().text = "没有足够的资金\n赢更多的钱？";
			
			XTR2MainText = XTRGMCMainText.GetComponent<Text>().text;
			XTR2RewardAchievedText = "祝贺 \n 你赢了 \n 10个硬币";
			XTR2RewardFailedText = "错误 \n 检查网络 \n 连接";
			XTR2MainNotStoreText = "赢 硬 币?";
			XTR2RewardInstructionsText = "看视频 \n 作为交换 \n 奖励10金币？";
			
			XTRGMCContinueButtonText.GetComponent<Text>().text = "是";
			
		}
		// Only "enabled" and "disabled" change the AudioSource. Any other music value, including
		// the empty string read on a first Start, leaves it as it is.
		if( XOptionsMusic == "enabled"){
			XStartAppCarrier.GetComponent<AudioSource>().enabled = true;
		}
		if( XOptionsMusic == "disabled"){
			XStartAppCarrier.GetComponent<AudioSource>().enabled = false;
		}
		if( XOptionsSound == "enabled"){
		}
		if( XOptionsSound == "disabled"){
		}
		if( XOptionsGraphics == "enabled"){
		}
		if( XOptionsGraphics == "disabled"){
		}
	}
	
	//USER INTERFACE:
	//Options Menu
	public void XMusicOn(){
		// Each options handler stores its value under the field's key, sets the field, then calls
		// XUpdateOptions. Music therefore switches the AudioSource at once, while sound and
		// graphics are only stored for later reads.
		PlayerPrefs.SetString("XOptionsMusic", "enabled");
		XOptionsMusic = "enabled";
		XUpdateOptions();
	}
	public void XMusicOff(){
		PlayerPrefs.SetString("XOptionsMusic", "disabled");
		XOptionsMusic = "disabled";
		XUpdateOptions();
	}
	public void XSfxOn(){
		PlayerPrefs.SetString("XOptionsSound", "enabled");
		XOptionsSound = "enabled";
		XUpdateOptions();
	}
	public void XSfxOff(){
		PlayerPrefs.SetString("XOptionsSound", "disabled");
		XOptionsSound = "disabled";
		XUpdateOptions();
	}
	public void XGfxLow(){
		PlayerPrefs.SetString("XOptionsGraphics", "lq");
		XOptionsGraphics = "lq";
		XUpdateOptions();
	}
	public void XGfxHQ(){
		PlayerPrefs.SetString("XOptionsGraphics", "hq");
		XOptionsGraphics = "hq";
		XUpdateOptions();
	}
	
	
	/// <summary>
	/// Saves the needs and last-run time, shows the loading overlay, records the current scene,
	/// then loads XMaze1 or XMaze2. A selection outside 1..2 would save and show loading, but load
	/// nothing.
	/// </summary>
	public void XPlayGame(){
		XSavePlayerPrefs();
		XGamesCanvas.SetActive(false);
		XLoading.SetActive(true);
		XComingFromScene = Application.loadedLevelName; 
		PlayerPrefs.SetString("XComingFromScene", XComingFromScene); 
		switch(XSelectedGame){
		case 1:
			Application.LoadLevel ("XMaze1");
			break;
		case 2:
			Application.LoadLevel ("XMaze2");
			break;
			
		}
	}
	
	/// <summary>
	/// True when the coin panel was opened from a store shortage and false when it came from the
	/// pause menu. XGetMoreCoinsThanks branches on it.
	/// </summary>
	public bool XGettingCoinsFromStore;
	public State XFoundObject;
	
	
	//Games
	public void XGamesLeft(){
		XGamesRightButton.SetActive (true);
		XSelectedGame = XSelectedGame - 1;
		if(XSelectedGame < 1){
			XSelectedGame = 1;
		}
		XUpdateGames ();
	}
	/// <summary>
	/// Mirror of XGamesLeft: the left arrow is shown first, the index is capped at 2, and
	/// XUpdateGames hides the right arrow at 2.
	/// </summary>
	public void XGamesRight(){
		XGamesLeftButton.SetActive (true);
		XSelectedGame = XSelectedGame + 1;
		if(XSelectedGame >= 2){
			XSelectedGame = 2;
		}
		XUpdateGames ();
	}
	/// <summary>
	/// The order of startup steps matters: options and labels first, then saved coins, inventory
	/// and needs, then the clock parse into the XLast fields. An empty XFirstRun seeds defaults;
	/// PlayerPrefs returns an empty string for a missing key. Otherwise the saved last run is
	/// compared with now to apply offline decay, and a final XUpdateStats draws everything.
	/// </summary>
	void Start()
	{
		//options

		XOptionsMusic = PlayerPrefs.GetString("XOptionsMusic");
		XOptionsSound = PlayerPrefs.GetString("XOptionsSound");
		XOptionsGraphics = PlayerPrefs.GetString("XOptionsGraphics");
		XOptionsLanguage = PlayerPrefs.GetString("XOptionsLanguage");
		XUpdateOptions();
		
		//Coins stars; 
		XKittyCoins = PlayerPrefs.GetFloat("XKittyCoins");
		XKittyStars = PlayerPrefs.GetFloat("XKittyStars");
		
		// Read before the clock parse. Its value is appended to the debug label and decides the
		// first-run branch below.
		XFirstRun = PlayerPrefs.GetString("XFirstRun");
		XINVFish = PlayerPrefs.GetInt("XINVFish");
		XINVMediKit = PlayerPrefs.GetInt("XINVMediKit");
		XINVIceCream = PlayerPrefs.GetInt("XINVIceCream");
		XINVMilk = PlayerPrefs.GetInt("XINVMilk");
		XINVSushi = PlayerPrefs.GetInt("XINVSushi");
		XINVPizza = PlayerPrefs.GetInt("XINVPizza");
		XINVIceCream2 = PlayerPrefs.GetInt("XINVIceCream2");
		XINVDonut = PlayerPrefs.GetInt("XINVDonut");
		XINVWaffle = PlayerPrefs.GetInt("XINVWaffle");
		XINVCake = PlayerPrefs.GetInt("XINVCake");
		XINVWater = PlayerPrefs.GetInt("XINVWater");
		XINVMediKit2 = PlayerPrefs.GetInt("XINVMediKit2");
		// Saved needs. On a first run these keys are missing and read as 0, but the first-run
		// branch then overwrites them with 100.
		XHealth = PlayerPrefs.GetFloat("XHealth");
		XHungry = PlayerPrefs.GetFloat("XHungry");
		XHappyness = PlayerPrefs.GetFloat("XHappyness");
		XThirst = PlayerPrefs.GetFloat("XThirst");
		XINVPartyHat = PlayerPrefs.GetInt("XINVPartyHat");
		XINVBall = PlayerPrefs.GetInt("XINVBall");
		XUsingBall = PlayerPrefs.GetInt("XUsingBall");
		XUsingPartyHat = PlayerPrefs.GetInt("XUsingPartyHat");
		
		// Same parsing as in XResetGame: whitespace tokens for date and time, the last eight
		// characters when there is no AM/PM, then numbers in month/day/year and hour/minute/second
		// order.
		XLastRunTime = System.DateTime.UtcNow.ToString();
		Debug.Log(XLastRunTime);
		
		String str = System.DateTime.UtcNow.ToString();
		int state = 0;
		string temp = String.Empty;
		for(int i = 0 ; i < str.Length ; i++)
		{
			if(char.IsWhiteSpace(str[i]))
			{
				switch(state)
				{
				case 0: computerDate = temp; break; 
				case 1: computerTime = temp; break; 
				}
				state++;
				temp = string.Empty;  
			}
			else
			{
				temp += str[i];
			}
		}	  
		
		if(XLastRunTime.Substring(XLastRunTime.Length - 2) != "AM" && XLastRunTime.Substring(XLastRunTime.Length - 2) != "PM")
		{
			computerTime = XLastRunTime.Substring(XLastRunTime.Length - 8);
		}
		
		// The first-run value, date and time are appended to the debug label, with " X " between
		// date and time.
		XDebugText.GetComponent<Text>().text = XDebugText.GetComponent<Text>().text + XFirstRun + computerDate + " X " +   computerTime;
		
		string[] dates = Regex.Split(computerDate, @"\D+");
		int dateField = 0;
		foreach (string value in dates) {
			int number;
			if (!String.IsNullOrEmpty(value)) {
				if (int.TryParse(value, out number)) {
					switch(dateField){
					case 0:
						XLastMonth = number;
						break;
					case 1:
						XLastDay = number;
						break;
					case 2:
						XLastYear = number;
						break;
					}
					dateField = dateField + 1;
				}
			}
		}
		string[] times = Regex.Split(computerTime, @"\D+");
		int timeField = 0;
		foreach (string value in times) {
			int number;
			if (!String.IsNullOrEmpty(value)) {
				if (int.TryParse(value, out number)) {
					switch(timeField){
					case 0:
						XLastHour = number;
						break;
					case 1:
						XLastMinute = number;
						break;
					case 2:
						XLastSecond = number;
						break;
					}
					timeField = timeField + 1;
				}
			}
		}
		
		// Appends the parsed year and hour, each preceded by "@", so the parse can be checked on
		// screen.
		XDebugText.GetComponent<Text>().text = XDebugText.GetComponent<Text>().text + "@" + XLastYear + "@" +  XLastHour;
		
		// First run: seeds coins, needs, inventory and options, and stores the current time as the
		// last run. This also happens after XResetGame, because its DeleteAll removes the
		// XFirstRun key.
		if(XFirstRun == string.Empty){

			XKittyCoins = 30;
			XKittyStars = 0;
			PlayerPrefs.SetFloat("XKittyCoins", XKittyCoins);
			PlayerPrefs.SetFloat("XKittyStars", XKittyStars);
			
			
			XHealth = 100;
			XHappyness = 100;
			XThirst = 100;
			XHungry = 100;
			PlayerPrefs.SetInt ("XLastMonth", XLastMonth);
			PlayerPrefs.SetInt ("XLastDay", XLastDay);
			PlayerPrefs.SetInt ("XLastYear", XLastYear);
			PlayerPrefs.SetInt ("XLastHour", XLastHour);
			PlayerPrefs.SetInt ("XLastMinute", XLastMinute);
			
			XINVMilk = 1;
			XINVIceCream = 1;
			XINVFish = 1;
			XINVMediKit = 1;
			XINVDonut = 1;
			XINVIceCream2 = 1;
			XINVCake = 1;
			XINVPizza = 1;
			XINVWaffle = 1;
			XINVSushi = 1;
			XINVWater = 1;
			XINVMediKit2 = 1;
			XINVPartyHat = 0;
			XINVBall = 0 ;
			XUsingBall = 0;
			XUsingPartyHat = 0;
			
			PlayerPrefs.SetInt ("XINVMilk", XINVMilk);
			PlayerPrefs.SetInt ("XINVIceCream", XINVIceCream);
			PlayerPrefs.SetInt ("XINVFish", XINVFish);
			PlayerPrefs.SetInt ("XINVMediKit", XINVMediKit);
			PlayerPrefs.SetInt ("XINVPizza", XINVPizza);
			PlayerPrefs.SetInt ("XINVIceCream2", XINVIceCream2);
			PlayerPrefs.SetInt ("XINVDonut", XINVDonut);
			PlayerPrefs.SetInt ("XINVSushi", XINVSushi);
			PlayerPrefs.SetInt ("XINVCake", XINVCake);
			PlayerPrefs.SetInt ("XINVWaffle", XINVWaffle);
			PlayerPrefs.SetInt ("XINVWater", XINVWater);
			PlayerPrefs.SetInt ("XINVMediKit2", XINVMediKit2);
			PlayerPrefs.SetInt ("XINVBall", XINVBall);
			PlayerPrefs.SetInt ("XINVPartyHat", XINVPartyHat);
			PlayerPrefs.SetInt ("XUsingBall", XUsingBall);
			PlayerPrefs.SetInt ("XUsingPartyHat", XUsingPartyHat);
			
			XOptionsMusic = "enabled";
			XOptionsSound = "enabled";
			XOptionsGraphics = "hq";
			XOptionsLanguage = "English";
			PlayerPrefs.SetString("XOptionsMusic", XOptionsMusic);
			PlayerPrefs.SetString("XOptionsSound", XOptionsSound);
			PlayerPrefs.SetString("XOptionsGraphics", XOptionsGraphics);
			PlayerPrefs.SetString("XOptionsLanguage", XOptionsLanguage);
			
			Debug.Log("First run date/time set...");
			
			XDebugText.GetComponent<Text>().text = XDebugText.GetComponent<Text>().text + " First run date/time set...";
			
		}else{
			
			// The current time is copied into the XCurrent fields before the XLast fields are
			// overwritten with saved values. Swapping these two steps would lose the current time.
			XCurrentDay = XLastDay;
			XCurrentHour = XLastHour;
			XCurrentYear = XLastYear;
			XCurrentMonth = XLastMonth;
			XCurrentMinute = XLastMinute;
			
			XLastDay = PlayerPrefs.GetInt("XLastDay");
			XLastMonth = PlayerPrefs.GetInt("XLastMonth");
			XLastYear = PlayerPrefs.GetInt("XLastYear");
			XLastHour = PlayerPrefs.GetInt("XLastHour");
			XLastMinute = PlayerPrefs.GetInt("XLastMinute");
			// Inventory and use flags are read again from the same keys as above, so the counts
			// match the earlier load.
			XINVFish = PlayerPrefs.GetInt("XINVFish");
			XINVMediKit = PlayerPrefs.GetInt("XINVMediKit");
			XINVIceCream = PlayerPrefs.GetInt("XINVIceCream");
			XINVMilk = PlayerPrefs.GetInt("XINVMilk");
			XINVDonut = PlayerPrefs.GetInt("XINVDonut");
			XINVSushi = PlayerPrefs.GetInt("XINVSushi");
			XINVIceCream2 = PlayerPrefs.GetInt("XINVIceCream2");
			XINVPizza = PlayerPrefs.GetInt("XINVPizza");
			XINVCake = PlayerPrefs.GetInt("XINVCake");
			XINVWaffle = PlayerPrefs.GetInt("XINVWaffle");
			XINVWater = PlayerPrefs.GetInt("XINVWater");
			XINVMediKit2 = PlayerPrefs.GetInt("XINVMediKit2");
			XINVPartyHat = PlayerPrefs.GetInt("XINVPartyHat");
			XINVBall = PlayerPrefs.GetInt("XINVBall");
			XUsingBall = PlayerPrefs.GetInt("XUsingBall");
			XUsingPartyHat = PlayerPrefs.GetInt("XUsingPartyHat");
			
			Debug.Log("Loaded last run date/time succesfully...");
			
			XDebugText.GetComponent<Text>().text = XDebugText.GetComponent<Text>().text + " Loaded last run date/time succesfully..."+ "xcs.." + XLastHour + ":" + XLastMinute + " day:" + XLastDay;
			
			// Offline decay depends on how the two timestamps differ. In the same hour, the minute
			// gap is added to every gauge. In another hour of the same day, fixed amounts are
			// subtracted (hunger 10, health 5, happiness 15, thirst 20). On another day of the
			// same month, larger amounts are subtracted (30, 15, 30, 40). A different month or
			// year changes nothing.
			if(XLastYear == XCurrentYear){
				
				if(XLastMonth == XCurrentMonth){
					
					if(XLastDay == XCurrentDay){
						
						
						if(XLastHour == XCurrentHour){
							Debug.Log((XCurrentMinute-XLastMinute) + " Minutes since last run... XCheckStats()");
							
							// Example: a last run at minute 5 and now at minute 17 adds 12 to each
							// gauge. The forced tick below adds 1 more, giving 13, so with a
							// hunger DecayTime of 10 hunger drops once by its step and its gauge
							// resets to 0. Mathf.Abs makes the gap positive in either order.
							XFoodGauge = XFoodGauge + Mathf.Abs(XCurrentMinute - XLastMinute);
							XHealthyGauge = XHealthyGauge + Mathf.Abs(XCurrentMinute - XLastMinute);
							XHappyGauge = XHappyGauge + Mathf.Abs(XCurrentMinute - XLastMinute);
							XThirstGauge = XThirstGauge + Mathf.Abs(XCurrentMinute - XLastMinute);
							// 1.1 is above the tick threshold of 1, so the XInternalTimer call
							// that follows processes a tick at once and checks the gauges just
							// raised.
							XInternalTimerX = 1.1f;
							XInternalTimer();
							XUpdateStats();
						}else{
							// Example: a full pet that was last run in another hour today comes
							// back with hunger 90, health 95, happiness 85 and thirst 80.
							XHungry = XHungry - 10;
							XHealth = XHealth - 5;
							XHappyness = XHappyness - 15;
							XThirst = XThirst - 20;
							XInternalTimerX = 1.1f;
							XInternalTimer();
							XUpdateStats();
						}
					}else if(XLastDay != XCurrentDay){
						// Example: from all 100, a gap of a day or more within the same month
						// leaves hunger 70, health 85, happiness 70 and thirst 60.
						XHungry = XHungry - 30;
						XHealth = XHealth - 15;
						XHappyness = XHappyness - 30;
						XThirst = XThirst - 40;
						XInternalTimerX = 1.1f;
						XInternalTimer();
						XUpdateStats();
					}
				}else{
					
				}
			}else{
				
			}
		}
		
		Debug.Log("XLastMonth : " + XLastMonth);
		Debug.Log("XLastDay : " + XLastDay.ToString());
		Debug.Log("XLastYear : " + XLastYear.ToString());
		Debug.Log("XLastHour : " + XLastHour.ToString());
		Debug.Log("XLastMinute : " + XLastMinute.ToString());
		Debug.Log("XLastSecond : " + XLastSecond.ToString());
		
		// Draws the bars and labels with the final values, including any offline decay applied
		// above.
		XUpdateStats();	
	}
	/// <summary>
	/// Feeds the tick timer every frame. Nothing here checks XGamePaused, so ticks also run while
	/// the pause menu is open.
	/// </summary>
	void Update()
	{
		XInternalTimer();
	}
	
	/// <summary>
	/// Turns frame time into game ticks. At 60 frames per second (about 0.0167 s each),
	/// XInternalTimerX gains about 0.00167 per frame and passes 1 after roughly 600 frames, or ten
	/// seconds. Each tick resets the timer, advances the minute counter and all four gauges by 1,
	/// and then applies any decay that is due.
	/// </summary>
	private void XInternalTimer()
	{
		XInternalTimerX = XInternalTimerX + Time.deltaTime /10  ;
		
		
		if(XInternalTimerX > 1)
		{
			Debug.Log("1 min");
			XCurrentMinute = XCurrentMinute + 1;
			XInternalTimerX = 0;
			
			// The minute rolls into the hour only after passing 60, and the hour rolls into the
			// day only after passing 12; each counter that rolls over is reset to 0.
			if(XCurrentMinute > 60)
			{
				XCurrentHour = XCurrentHour + 1;
				XCurrentMinute = 0;
				
				if(XCurrentHour > 12)
				{
					XCurrentDay = XCurrentDay + 1;
					XCurrentHour = 0;
				}
			}
			XFoodGauge     = XFoodGauge     + 1;
			XHappyGauge    = XHappyGauge    + 1;
			XThirstGauge   = XThirstGauge   + 1;
			XHealthyGauge  = XHealthyGauge  + 1;
			
			
			// A gauge fires only when it is strictly greater than its DecayTime, so a DecayTime of
			// 5 fires on the sixth tick after a reset. The need then drops by its step, is floored
			// at 0, and the UI redraws. Example: a step of 3 takes hunger from 2 to -1, which is
			// then set to 0.
			if(XFoodGauge > XHungryDecayTime)  
			{
				XFoodGauge = 0;
				XHungry = XHungry - XHungryDecayStep;
				Debug.Log("Getting hungry...");
				if(XHungry < 0) {XHungry = 0;}
				XUpdateStats();
			}
			
			// Happiness, thirst and health follow the same pattern, each with its own gauge,
			// DecayTime and DecayStep, and each clamped at 0 after it drops.
			if(XHappyGauge > XHappynessDecayTime)  
			{
				XHappyGauge = 0;
				XHappyness = XHappyness - XHappynessDecayStep;
				Debug.Log("Getting sad...");
				if(XHappyness < 0) {XHappyness = 0;}
				XUpdateStats();
			}
			
			if(XThirstGauge > XThirstDecayTime)  
			{
				XThirstGauge = 0;
				XThirst = XThirst - XThirstDecayStep;
				Debug.Log("Getting thirsty...");
				if(XThirst < 0) {XThirst = 0;}
				XUpdateStats();
			}
			
			if(XHealthyGauge > XHealthDecayTime)  
			{
				XHealthyGauge = 0;
				XHealth = XHealth - XHealthDecayStep;
				Debug.Log("Getting sick...");
				if(XHealth < 0) {XHealth = 0;}
				XUpdateStats();
				
			}
			
		}
	}

	/// <summary>
	/// Toggles pause. On pausing, the coin and star labels are refreshed before the play elements
	/// are swapped for the pause menu.
	/// </summary>
	public void XPauseMenuButton(){
		XGamePaused = !XGamePaused;
		if (XGamePaused){
			XCoinsText.GetComponent<Text>().text = XKittyCoins.ToString();
			XStarsText.GetComponent<Text>().text = XKittyStars.ToString();
			XPlayModeElements.SetActive(false);
			XPauseMenuMainCanvas.SetActive(true);
		}else if(!XGamePaused){
			XPlayModeElements.SetActive(true);
			XPauseMenuMainCanvas.SetActive(false);
		}
	}

	/// <summary>
	/// Hides both the options and pause canvases before showing the demo notice, so it can be
	/// opened from either one.
	/// </summary>
	public void DemoButton(){
		XOptionsCanvas.SetActive(false);
		XPauseMenuMainCanvas.SetActive(false);
		XPauseMenuDemoCanvas.SetActive(true);
	}
	/// <summary>
	/// Returns to the pause menu when paused, and otherwise to the play elements.
	/// </summary>
	public void DemoBackButton(){
		if (XGamePaused){
			XPauseMenuMainCanvas.SetActive(true);
			XPauseMenuDemoCanvas.SetActive(false);
		}
		if(!XGamePaused){
			XPlayModeElements.SetActive(true);
			XPauseMenuDemoCanvas.SetActive(false);
		}
	}
	/// <summary>
	/// Pause-menu navigation: the games and options canvases each replace the pause menu, and their
	/// back buttons restore it.
	/// </summary>
	public void XGamesButton(){
		XPauseMenuMainCanvas.SetActive(false);
		XGamesCanvas.SetActive(true);
	}
	public void XOptionsButton(){
		XPauseMenuMainCanvas.SetActive(false);
		XOptionsCanvas.SetActive(true);
	}
	public void XGamesBackButton(){
		XPauseMenuMainCanvas.SetActive(true);
		XGamesCanvas.SetActive(false);
	}
	public void XOptionsBackButton(){
		XPauseMenuMainCanvas.SetActive(true);
		XOptionsCanvas.SetActive(false);
	}

	/// <summary>
	/// Opens the store on its category list, with every category page hidden and the coin
	/// indicators shown.
	/// </summary>
	public void XStoreButton(){
		XPauseMenuMainCanvas.SetActive(false);
		XStoreCanvas.SetActive(true);
		XStoreMainCanvas.SetActive(true);
		XBuyDrinksCanvas.SetActive(false);
		XBuyFoodCanvas.SetActive(false);
		XBuyOtherCanvas.SetActive(false);
		XBuyToysCanvas.SetActive(false);
		XStoreBackground.SetActive(true);
		XCoinsAndStarsIndicators.SetActive(true);
	}
	/// <summary>
	/// Leaving the store hides the container and backdrop and reopens the pause menu. The coin
	/// indicators keep the state they had.
	/// </summary>
	public void XStoreExitButton(){
		XPauseMenuMainCanvas.SetActive(true);
		XStoreCanvas.SetActive(false);
		XStoreBackground.SetActive(false);
	}

	/// <summary>
	/// Shows the food page and fills it for the current selection, which persists between visits.
	/// </summary>
	public void XBuyFoodButton(){
		XStoreMainCanvas.SetActive(false);
		XBuyFoodCanvas.SetActive(true);
		XUpdateFoodStore();
	}

	/// <summary>
	/// The right arrow is shown before stepping left, so it comes back when moving away from item
	/// 8. XUpdateFoodStore hides the left arrow when the index reaches 1.
	/// </summary>
	public void XFoodStoreLeftButton(){
		XBuyFoodRight.SetActive (true);
		XSelectedFoodStoreItem = XSelectedFoodStoreItem - 1;
		if(XSelectedFoodStoreItem < 1){
			XSelectedFoodStoreItem = 1;
		}
		XUpdateFoodStore();
	}

	/// <summary>
	/// The clamp at 8 matches the eight food previews and the eight price cases.
	/// </summary>
	public void XFoodStoreRightButton(){
		XBuyFoodLeft.SetActive (true);
		XSelectedFoodStoreItem = XSelectedFoodStoreItem + 1;
		if(XSelectedFoodStoreItem > 8){
			XSelectedFoodStoreItem = 8;
		}
		XUpdateFoodStore();
	}
	/// <summary>
	/// Drinks use the same arrow pattern with the range 1..2. XUpdateDrinksStore hides whichever
	/// arrow sits at an end.
	/// </summary>
	public void XDrinksStoreLeft(){
		XBuyDrinksRight.SetActive (true);
		XSelectedDrinksStoreItem = XSelectedDrinksStoreItem - 1;
		if(XSelectedDrinksStoreItem < 1){
			XSelectedDrinksStoreItem = 1;
		}
		XUpdateDrinksStore();
	}

	public void XDrinksStoreRight(){
		XBuyDrinksLeft.SetActive (true);
		XSelectedDrinksStoreItem = XSelectedDrinksStoreItem + 1;
		if(XSelectedDrinksStoreItem >= 2){
			XSelectedDrinksStoreItem = 2;
		}
		XUpdateDrinksStore();
	}

	/// <summary>
	/// Toy navigation follows the same arrow pattern over 1..2.
	/// </summary>
	public void XToysStoreLeft(){
		XBuyToysRight.SetActive (true);
		XSelectedToystoreItem = XSelectedToystoreItem - 1;
		if(XSelectedToystoreItem < 1){
			XSelectedToystoreItem = 1;
		}
		XUpdateToysStore();
	}
	public void XToysStoreRight(){
		XBuyToysLeft.SetActive (true);
		XSelectedToystoreItem = XSelectedToystoreItem + 1;
		if(XSelectedToystoreItem > 2){
			XSelectedToystoreItem = 2;
		}
		XUpdateToysStore();
	}
	/// <summary>
	/// Other-item navigation follows the same arrow pattern over 1..2.
	/// </summary>
	public void XOtherItemsStoreLeft(){
		XBuyOtherItemsRight.SetActive (true);
		XSelectedOtherStoreItem = XSelectedOtherStoreItem - 1;
		if(XSelectedOtherStoreItem < 1){
			XSelectedOtherStoreItem = 1;
		}
		XUpdateOtherItemsStore();
	}

	public void XOtherItemsStoreRight(){
		XBuyOtherItemsLeft.SetActive (true);
		XSelectedOtherStoreItem = XSelectedOtherStoreItem + 1;
		if(XSelectedOtherStoreItem >= 2){
			XSelectedOtherStoreItem = 2;
		}
		XUpdateOtherItemsStore();
	}

	/// <summary>
	/// The small medic kit costs 10 and the big one 15. With enough coins, the price is subtracted,
	/// the count rises, the page redraws and both save methods run. Otherwise the get-more-coins
	/// panel opens and nothing changes. Example: 12 coins buys the small kit and leaves 2, but
	/// cannot buy the big kit.
	/// </summary>
	public void XOtherItemsBuyIt(){
		switch (XSelectedOtherStoreItem){
		case 1:
			if(XKittyCoins >= 10){
				XKittyCoins = XKittyCoins - 10;
				XINVMediKit = XINVMediKit + 1;
				XUpdateStats();
				XUpdateOtherItemsStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
		case 2:
			if(XKittyCoins >= 15){
				XKittyCoins = XKittyCoins - 15;
				XINVMediKit2 = XINVMediKit2 + 1;
				XUpdateStats();
				XUpdateOtherItemsStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
		}
	}

	/// <summary>
	/// The ball costs 30 and the party hat 50. This method does not check ownership; instead, the
	/// toy page disables its buy button once the selected toy is owned.
	/// </summary>
	public void XToysBuyIt(){
		switch (XSelectedToystoreItem){
			case 1:
			if(XKittyCoins >= 30){
				XKittyCoins = XKittyCoins - 30;
				XINVBall = XINVBall + 1;
				XUpdateStats();
				XUpdateToysStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
			case 2:
			if(XKittyCoins >= 50){
				XKittyCoins = XKittyCoins - 50;
				XINVPartyHat = XINVPartyHat + 1;
				XUpdateStats();
				XUpdateToysStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
		}
	}

	/// <summary>
	/// Food prices by selection 1 to 8 are 2, 2, 3, 3, 4, 4, 5 and 5, matching the cost labels in
	/// XUpdateFoodStore. The check uses &gt;=, so having exactly the price buys the item and leaves
	/// 0 coins.
	/// </summary>
	public void XFoodBuyIt(){
		switch (XSelectedFoodStoreItem){
			case 1:
			if(XKittyCoins >= 2){
				XKittyCoins = XKittyCoins - 2;
				XINVIceCream = XINVIceCream + 1;
				XUpdateStats();
				XUpdateFoodStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
			case 2:
			if(XKittyCoins >= 2){
				XKittyCoins = XKittyCoins - 2;
				XINVWaffle = XINVWaffle + 1;
				XUpdateStats();
				XUpdateFoodStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
			case 3:
			if(XKittyCoins >= 3){
				XKittyCoins = XKittyCoins - 3;
				XINVIceCream2 = XINVIceCream2 + 1;
				XUpdateStats();
				XUpdateFoodStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
			case 4:
			if(XKittyCoins >= 3){
				XKittyCoins = XKittyCoins - 3;
				XINVSushi = XINVSushi + 1;
				XUpdateStats();
				XUpdateFoodStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
			case 5:
			if(XKittyCoins >= 4){
				XKittyCoins = XKittyCoins - 4;
				XINVDonut = XINVDonut + 1;
				XUpdateStats();
				XUpdateFoodStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
			case 6:
			if(XKittyCoins >= 4){
				XKittyCoins = XKittyCoins - 4;
				XINVPizza = XINVPizza + 1;
				XUpdateStats();
				XUpdateFoodStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
			case 7:
			if(XKittyCoins >= 5){
				XKittyCoins = XKittyCoins - 5;
				XINVFish = XINVFish + 1;
				XUpdateStats();
				XUpdateFoodStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
			case 8:
			if(XKittyCoins >= 5){
				XKittyCoins = XKittyCoins - 5;
				XINVCake = XINVCake + 1;
				XUpdateStats();
				XUpdateFoodStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
		}
	}
	/// <summary>
	/// Water costs 1 and milk 2, following the same check, subtract, redraw and save steps as food.
	/// </summary>
	public void XDrinksBuyIt(){
		switch (XSelectedDrinksStoreItem){
			case 1:
			if(XKittyCoins >= 1){
				XKittyCoins = XKittyCoins - 1;
				XINVWater = XINVWater + 1;
				XUpdateStats();
				XUpdateDrinksStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
			case 2:
			if(XKittyCoins >= 2){
				XKittyCoins = XKittyCoins - 2;
				XINVMilk = XINVMilk + 1;
				XUpdateStats();
				XUpdateDrinksStore();
				XSavePlayerPrefs();
				XSaveSecondaryOptions();
			}else{
				XGetMoreCoinsFromStore();
			}
			break;
		}
	}
	/// <summary>
	/// Consumes one of the selected food and raises hunger by 10, 10, 15, 15, 20, 20, 25 or 25 for
	/// selections 1 to 8, capped at 100. Example: hunger 95 plus fish (25) gives 120, which is
	/// stored as 100. The count is not checked here; XUpdateFoodStore disables the eat button when
	/// it is below 1.
	/// </summary>
	public void XFoodEatIt(){
		switch (XSelectedFoodStoreItem){
		case 1:
			XINVIceCream = XINVIceCream - 1;
			XHungry = XHungry + 10;
			if(XHungry > 100){
				XHungry = 100;
			}
			XUpdateStats();
			XUpdateFoodStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 2:
			XINVWaffle = XINVWaffle - 1;
			XHungry = XHungry + 10;
			if(XHungry > 100){
				XHungry = 100;
			}
			XUpdateStats();
			XUpdateFoodStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 3:
			XINVIceCream2 = XINVIceCream2 - 1;
			XHungry = XHungry + 15;
			if(XHungry > 100){
				XHungry = 100;
			}
			XUpdateStats();
			XUpdateFoodStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 4:
			XINVSushi = XINVSushi - 1;
			XHungry = XHungry + 15;
			if(XHungry > 100){
				XHungry = 100;
			}
			XUpdateStats();
			XUpdateFoodStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 5:
			XINVDonut = XINVDonut - 1;
			XHungry = XHungry + 20;
			if(XHungry > 100){
				XHungry = 100;
			}
			XUpdateStats();
			XUpdateFoodStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 6:
			XINVPizza = XINVPizza - 1;
			XHungry = XHungry + 20;
			if(XHungry > 100){
				XHungry = 100;
			}
			XUpdateStats();
			XUpdateFoodStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 7:
			XINVFish = XINVFish - 1;
			XHungry = XHungry + 25;
			if(XHungry > 100){
				XHungry = 100;
			}
			XUpdateStats();
			XUpdateFoodStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 8:
			XINVCake = XINVCake - 1;
			XHungry = XHungry + 25;
			if(XHungry > 100){
				XHungry = 100;
			}
			XUpdateStats();
			XUpdateFoodStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		}
	}
	/// <summary>
	/// Water adds 15 thirst and milk adds 25, capped at 100. As with food, the drink button's
	/// interactable state is what keeps a zero count from being drunk.
	/// </summary>
	public void XDrinkIt(){
		switch (XSelectedDrinksStoreItem){
		case 1:
			XINVWater = XINVWater - 1;
			XThirst = XThirst + 15;
			if(XThirst > 100){
				XThirst = 100;
			}
			XUpdateStats();
			XUpdateDrinksStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 2:
			XINVMilk = XINVMilk - 1;
			XThirst = XThirst + 25;
			if(XThirst > 100){
				XThirst = 100;
			}
			XUpdateStats();
			XUpdateDrinksStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		}
	}
	/// <summary>
	/// Clears the selected toy's use flag. XUpdateStats then hides the object if it is owned, and
	/// the page swaps the hide button back to use.
	/// </summary>
	public void XStopUsingToy(){
		switch(XSelectedToystoreItem){
		case 1:
			XUsingBall = 0;
			XUpdateStats();
			XUpdateToysStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 2:
			XUsingPartyHat = 0;
			XUpdateStats();
			XUpdateToysStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		}
	}

	/// <summary>
	/// Sets the selected toy's use flag to 1. XUpdateStats then shows the object if it is owned,
	/// and the page replaces use with hide.
	/// </summary>
	public void XUseToy(){
		switch (XSelectedToystoreItem){
		case 1:
			XUsingBall = 1;
			XUpdateStats();
			XUpdateToysStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 2:
			XUsingPartyHat = 1;
			XUpdateStats();
			XUpdateToysStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		}
	}
	/// <summary>
	/// The small kit adds 25 health and the big kit adds 40, capped at 100. Example: health 70 plus
	/// the big kit gives 110, which is stored as 100.
	/// </summary>
	public void XUseOtherItem(){
		switch (XSelectedOtherStoreItem){
		case 1:
			XINVMediKit = XINVMediKit - 1;
			XHealth = XHealth + 25;
			if(XHealth > 100){
				XHealth = 100;
			}
			XUpdateStats();
			XUpdateOtherItemsStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		case 2:
			XINVMediKit2 = XINVMediKit2 - 1;
			XHealth = XHealth + 40;
			if(XHealth > 100){
				XHealth = 100;
			}
			XUpdateStats();
			XUpdateOtherItemsStore();
			XSavePlayerPrefs();
			XSaveSecondaryOptions();
			break;
		}
	}
	
	/// <summary>
	/// Redraws the food page. Stats are drawn first, then the arrow at an end is hidden, then all
	/// eight previews are hidden and the selected one is shown with its title, price and count in
	/// the current language. For a language other than the four handled, the three labels keep
	/// their previous text.
	/// </summary>
	public void XUpdateFoodStore(){
		
		XUpdateStats();
		
		// Arrows are only hidden here; showing them again is left to the left and right handlers.
		if (XSelectedFoodStoreItem == 1){
			XBuyFoodLeft.SetActive (false);
		}if(XSelectedFoodStoreItem == 8){
			XBuyFoodRight.SetActive (false);
		}
		XFood1.SetActive (false);
		XFood2.SetActive (false);
		XFood3.SetActive (false);
		XFood4.SetActive (false);
		XFood5.SetActive (false);
		XFood6.SetActive (false);
		XFood7.SetActive (false);
		XFood8.SetActive (false);
		
		switch (XSelectedFoodStoreItem){
		case 1:
			XFood1.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyFoodTitleText.GetComponent<Text>().text = "Small Ice Cream";
				XBuyFoodCostText.GetComponent<Text>().text = "Cost :  2";
				XBuyFoodInvText.GetComponent<Text>().text = "You have : " + XINVIceCream;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyFoodTitleText.GetComponent<Text>().text = "H E L A D O";
				XBuyFoodCostText.GetComponent<Text>().text = "Precio : 2";
				XBuyFoodInvText.GetComponent<Text>().text = "Tienes :    " + XINVIceCream;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyFoodTitleText.GetComponent<Text>().text = "INGHETATA";
				XBuyFoodCostText.GetComponent<Text>().text = "Pret :  2";
				XBuyFoodInvText.GetComponent<Text>().text = "Avem :    " + XINVIceCream;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyFoodTitleText.GetComponent<Text>().text = "冰 淇 淋";
				XBuyFoodCostText.GetComponent<Text>().text = "价钱 :  2";
				XBuyFoodInvText.GetComponent<Text>().text = "有 :     " + XINVIceCream;
			}
			// Two separate checks cover every integer count. Above 0 enables the button and below
			// 1 disables it, so a negative count also leaves eating disabled.
			if(XINVIceCream > 0){
				XEatButton.GetComponent<Button>().interactable = true;	
			}if(XINVIceCream < 1){
				XEatButton.GetComponent<Button>().interactable = false;
			}
			break;
		case 2:
			XFood2.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyFoodTitleText.GetComponent<Text>().text = "W A F F L E";
				XBuyFoodCostText.GetComponent<Text>().text = "Cost :  2";
				XBuyFoodInvText.GetComponent<Text>().text = "You have : " + XINVWaffle;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyFoodTitleText.GetComponent<Text>().text = "G O F R E";
				XBuyFoodCostText.GetComponent<Text>().text = "Precio : 2";
				XBuyFoodInvText.GetComponent<Text>().text = "Tienes :    " + XINVWaffle;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyFoodTitleText.GetComponent<Text>().text = "W A F F L E";
				XBuyFoodCostText.GetComponent<Text>().text = "Pret :  2";
				XBuyFoodInvText.GetComponent<Text>().text = "Avem :    " + XINVWaffle;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyFoodTitleText.GetComponent<Text>().text = "曲奇饼";
				XBuyFoodCostText.GetComponent<Text>().text = "价钱 :  2";
				XBuyFoodInvText.GetComponent<Text>().text = "有 :     " + XINVWaffle;
			}
			if(XINVWaffle > 0){
				XEatButton.GetComponent<Button>().interactable = true;	
			}if(XINVWaffle < 1){
				XEatButton.GetComponent<Button>().interactable = false;
			}
			break;
		case 3:
			XFood3.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyFoodTitleText.GetComponent<Text>().text = "Big Ice Cream";
				XBuyFoodCostText.GetComponent<Text>().text = "Cost :  3";
				XBuyFoodInvText.GetComponent<Text>().text = "You have : " + XINVIceCream2;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyFoodTitleText.GetComponent<Text>().text = "Helado Grande";
				XBuyFoodCostText.GetComponent<Text>().text = "Precio : 3";
				XBuyFoodInvText.GetComponent<Text>().text = "Tienes :    " + XINVIceCream2;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyFoodTitleText.GetComponent<Text>().text = "Inghetata Mare";
				XBuyFoodCostText.GetComponent<Text>().text = "Pret :  3";
				XBuyFoodInvText.GetComponent<Text>().text = "Avem :    " + XINVIceCream2;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyFoodTitleText.GetComponent<Text>().text = "大冰淇淋";
				XBuyFoodCostText.GetComponent<Text>().text = "价钱 :  3";
				XBuyFoodInvText.GetComponent<Text>().text = "有 :     " + XINVIceCream2;
			}
			if(XINVIceCream2 > 0){
				XEatButton.GetComponent<Button>().interactable = true;	
			}if(XINVIceCream2 < 1){
				XEatButton.GetComponent<Button>().interactable = false;
			}
			break;
		case 4:
			XFood4.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyFoodTitleText.GetComponent<Text>().text = "S U S H I";
				XBuyFoodCostText.GetComponent<Text>().text = "Cost :  3";
				XBuyFoodInvText.GetComponent<Text>().text = "You have : " + XINVSushi;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyFoodTitleText.GetComponent<Text>().text = "S U S H I";
				XBuyFoodCostText.GetComponent<Text>().text = "Precio : 3";
				XBuyFoodInvText.GetComponent<Text>().text = "Tienes :    " + XINVSushi;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyFoodTitleText.GetComponent<Text>().text = "S U S H I";
				XBuyFoodCostText.GetComponent<Text>().text = "Pret :  3";
				XBuyFoodInvText.GetComponent<Text>().text = "Avem :    " + XINVSushi;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyFoodTitleText.GetComponent<Text>().text = "寿司";
				XBuyFoodCostText.GetComponent<Text>().text = "价钱 :  3";
				XBuyFoodInvText.GetComponent<Text>().text = "有 :     " + XINVSushi;
			}
			if(XINVSushi > 0){
				XEatButton.GetComponent<Button>().interactable = true;	
			}if(XINVSushi < 1){
				XEatButton.GetComponent<Button>().interactable = false;
			}
			break;
		case 5:
			XFood5.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyFoodTitleText.GetComponent<Text>().text = "D O N U T";
				XBuyFoodCostText.GetComponent<Text>().text = "Cost :  4";
				XBuyFoodInvText.GetComponent<Text>().text = "You have : " + XINVDonut;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyFoodTitleText.GetComponent<Text>().text = "D O N U T";
				XBuyFoodCostText.GetComponent<Text>().text = "Precio : 4";
				XBuyFoodInvText.GetComponent<Text>().text = "Tienes :    " + XINVDonut;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyFoodTitleText.GetComponent<Text>().text = "D O N U T";
				XBuyFoodCostText.GetComponent<Text>().text = "Pret :  4";
				XBuyFoodInvText.GetComponent<Text>().text = "Avem :    " + XINVDonut;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyFoodTitleText.GetComponent<Text>().text = "甜甜圈";
				XBuyFoodCostText.GetComponent<Text>().text = "价钱 :  4";
				XBuyFoodInvText.GetComponent<Text>().text = "有 :     " + XINVDonut;
			}
			if(XINVDonut > 0){
				XEatButton.GetComponent<Button>().interactable = true;	
			}if(XINVDonut < 1){
				XEatButton.GetComponent<Button>().interactable = false;
			}
			break;
		case 6:
			XFood6.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyFoodTitleText.GetComponent<Text>().text = "P I Z Z A";
				XBuyFoodCostText.GetComponent<Text>().text = "Cost :  4";
				XBuyFoodInvText.GetComponent<Text>().text = "You have : " + XINVPizza;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyFoodTitleText.GetComponent<Text>().text = "P I Z Z A";
				XBuyFoodCostText.GetComponent<Text>().text = "Precio : 4";
				XBuyFoodInvText.GetComponent<Text>().text = "Tienes :    " + XINVPizza;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyFoodTitleText.GetComponent<Text>().text = "P I Z Z A";
				XBuyFoodCostText.GetComponent<Text>().text = "Pret :  4";
				XBuyFoodInvText.GetComponent<Text>().text = "Avem :    " + XINVPizza;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyFoodTitleText.GetComponent<Text>().text = "比萨";
				XBuyFoodCostText.GetComponent<Text>().text = "价钱 :  4";
				XBuyFoodInvText.GetComponent<Text>().text = "有 :     " + XINVPizza;
			}
			if(XINVPizza > 0){
				XEatButton.GetComponent<Button>().interactable = true;	
			}if(XINVPizza < 1){
				XEatButton.GetComponent<Button>().interactable = false;
			}
			break;
		case 7:
			XFood7.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyFoodTitleText.GetComponent<Text>().text = "F I S H";
				XBuyFoodCostText.GetComponent<Text>().text = "Cost :  5";
				XBuyFoodInvText.GetComponent<Text>().text = "You have : " + XINVFish;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyFoodTitleText.GetComponent<Text>().text = "P E S C A D O";
				XBuyFoodCostText.GetComponent<Text>().text = "Precio : 5";
				XBuyFoodInvText.GetComponent<Text>().text = "Tienes :    " + XINVFish;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyFoodTitleText.GetComponent<Text>().text = "P E S T E";
				XBuyFoodCostText.GetComponent<Text>().text = "Pret :  5";
				XBuyFoodInvText.GetComponent<Text>().text = "Avem :    " + XINVFish;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyFoodTitleText.GetComponent<Text>().text = "鱼";
				XBuyFoodCostText.GetComponent<Text>().text = "价钱 :  5";
				XBuyFoodInvText.GetComponent<Text>().text = "有 :     " + XINVFish;
			}
			if(XINVFish > 0){
				XEatButton.GetComponent<Button>().interactable = true;	
			}if(XINVFish < 1){
				XEatButton.GetComponent<Button>().interactable = false;
			}
			break;
		case 8:
			XFood8.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyFoodTitleText.GetComponent<Text>().text = "C A K E";
				XBuyFoodCostText.GetComponent<Text>().text = "Cost :  5";
				XBuyFoodInvText.GetComponent<Text>().text = "You have : " + XINVCake;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyFoodTitleText.GetComponent<Text>().text = "T A R T A";
				XBuyFoodCostText.GetComponent<Text>().text = "Precio : 5";
				XBuyFoodInvText.GetComponent<Text>().text = "Tienes :    " + XINVCake;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyFoodTitleText.GetComponent<Text>().text = "T O R T";
				XBuyFoodCostText.GetComponent<Text>().text = "Pret :  5";
				XBuyFoodInvText.GetComponent<Text>().text = "Avem :    " + XINVCake;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyFoodTitleText.GetComponent<Text>().text = "蛋糕";
				XBuyFoodCostText.GetComponent<Text>().text = "价钱 :  5";
				XBuyFoodInvText.GetComponent<Text>().text = "有 :     " + XINVCake;
			}
			if(XINVCake > 0){
				XEatButton.GetComponent<Button>().interactable = true;	
			}if(XINVCake < 1){
				XEatButton.GetComponent<Button>().interactable = false;
			}
			break;
		}
	}
	
	/// <summary>
	/// Redraws the drinks page the same way: arrows at the ends, one preview, localized labels with
	/// the count, and the drink button enabled only for a count of at least 1.
	/// </summary>
	public void XUpdateDrinksStore(){
		
		XUpdateStats();
		
		if (XSelectedDrinksStoreItem == 1){
			XBuyDrinksLeft.SetActive (false);
		}if(XSelectedDrinksStoreItem == 2){
			XBuyDrinksRight.SetActive (false);
		}
		XDrink1.SetActive (false);
		XDrink2.SetActive (false);
		
		switch (XSelectedDrinksStoreItem){
		case 1:
			XDrink1.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyDrinksTitleText.GetComponent<Text>().text = "W A T E R";
				XBuyDrinksCostText.GetComponent<Text>().text = "Cost :  1";
				XBuyDrinksInvText.GetComponent<Text>().text = "You have : " + XINVWater;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyDrinksTitleText.GetComponent<Text>().text = "A G U A";
				XBuyDrinksCostText.GetComponent<Text>().text = "Precio : 1";
				XBuyDrinksInvText.GetComponent<Text>().text = "Tienes :    " + XINVWater;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyDrinksTitleText.GetComponent<Text>().text = "A P A";
				XBuyDrinksCostText.GetComponent<Text>().text = "Pret :  1";
				XBuyDrinksInvText.GetComponent<Text>().text = "Avem :    " + XINVWater;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyDrinksTitleText.GetComponent<Text>().text = "水";
				XBuyDrinksCostText.GetComponent<Text>().text = "价钱 :  1";
				XBuyDrinksInvText.GetComponent<Text>().text = "有 :     " + XINVWater;
			}
			if(XINVWater > 0){
				XDrinkButton.GetComponent<Button>().interactable = true;	
			}if(XINVWater < 1){
				XDrinkButton.GetComponent<Button>().interactable = false;
			}
			break;
		case 2:
			XDrink2.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyDrinksTitleText.GetComponent<Text>().text = "M I L K";
				XBuyDrinksCostText.GetComponent<Text>().text = "Cost :  2";
				XBuyDrinksInvText.GetComponent<Text>().text = "You have : " + XINVMilk;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyDrinksTitleText.GetComponent<Text>().text = "L E C H E";
				XBuyDrinksCostText.GetComponent<Text>().text = "Precio : 2";
				XBuyDrinksInvText.GetComponent<Text>().text = "Tienes :    " + XINVMilk;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyDrinksTitleText.GetComponent<Text>().text = "L A P T E";
				XBuyDrinksCostText.GetComponent<Text>().text = "Pret :  2";
				XBuyDrinksInvText.GetComponent<Text>().text = "Avem :    " + XINVMilk;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyDrinksTitleText.GetComponent<Text>().text = "牛 奶";
				XBuyDrinksCostText.GetComponent<Text>().text = "价钱 :  2";
				XBuyDrinksInvText.GetComponent<Text>().text = "有 :     " + XINVMilk;
			}
			if(XINVMilk > 0){
				XDrinkButton.GetComponent<Button>().interactable = true;	
			}if(XINVMilk < 1){
				XDrinkButton.GetComponent<Button>().interactable = false;
			}
			break;
		}
	}
	
	/// <summary>
	/// The toy page has no count line (it shows a blank). If the toy is owned, buying is disabled
	/// and the use button is shown. If the toy is in use, the use button is swapped for the hide
	/// button. If it is not owned, buying is enabled and use and hide are hidden.
	/// </summary>
	public void XUpdateToysStore(){
		
		XUpdateStats();
		
		if (XSelectedToystoreItem == 1){
			XBuyToysLeft.SetActive (false);
		}if(XSelectedToystoreItem == 2){
			XBuyToysRight.SetActive (false);
		}
		XToy1.SetActive (false);
		XToy2.SetActive (false);
		
		switch (XSelectedToystoreItem){
		case 1:
			XToy1.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyToysTitleText.GetComponent<Text>().text = "Kitty Ball";
				XBuyToysCostText.GetComponent<Text>().text = "Cost : 30";
				XBuyToysInvText.GetComponent<Text>().text = " ";
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyToysTitleText.GetComponent<Text>().text = "P E L O T A";
				XBuyToysCostText.GetComponent<Text>().text = "Precio : 30";
				XBuyToysInvText.GetComponent<Text>().text = " ";
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyToysTitleText.GetComponent<Text>().text = "M I N G E";
				XBuyToysCostText.GetComponent<Text>().text = "Pret : 30";
				XBuyToysInvText.GetComponent<Text>().text = " ";
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyToysTitleText.GetComponent<Text>().text = "球";
				XBuyToysCostText.GetComponent<Text>().text = "价钱 :  30";
				XBuyToysInvText.GetComponent<Text>().text = " ";
			}
			// These checks run in sequence, and later ones override earlier ones. A use flag of 1
			// with a count of 0 still ends with both use and hide hidden, because the not-owned
			// check comes last.
			if(XINVBall > 0){
				XToyBuyItButton.GetComponent<Button>().interactable = false;	
				XUseToyButton.SetActive(true);
				XStopUsingToyButton.SetActive(false);
			}if(XUsingBall > 0){
				XUseToyButton.SetActive(false);
				XStopUsingToyButton.SetActive(true);
				if(XOptionsLanguage == "English"){
					XStopUsingToyButtonText.GetComponent<Text>().text = "H I D E";
				}
				if(XOptionsLanguage == "Spanish"){
					XStopUsingToyButtonText.GetComponent<Text>().text = "QUITAR";
				}
				if(XOptionsLanguage == "Romanian"){
					XStopUsingToyButtonText.GetComponent<Text>().text = "ASCUNDE";
				}
				if(XOptionsLanguage == "Chinese"){
					XStopUsingToyButtonText.GetComponent<Text>().text = "隐 藏";
				}
			}if(XINVBall < 1){
				XToyBuyItButton.GetComponent<Button>().interactable = true;	
				XUseToyButton.SetActive(false);
				XStopUsingToyButton.SetActive(false);
			}
			break;
		case 2:
			XToy2.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyToysTitleText.GetComponent<Text>().text = "Birthday Hat";
				XBuyToysCostText.GetComponent<Text>().text = "Cost : 50";
				XBuyToysInvText.GetComponent<Text>().text = " ";
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyToysTitleText.GetComponent<Text>().text = "Gorro Cumple";
				XBuyToysCostText.GetComponent<Text>().text = "Precio : 50";
				XBuyToysInvText.GetComponent<Text>().text = " ";
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyToysTitleText.GetComponent<Text>().text = "C O I F";
				XBuyToysCostText.GetComponent<Text>().text = "Pret : 50";
				XBuyToysInvText.GetComponent<Text>().text = " ";
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyToysTitleText.GetComponent<Text>().text = "生日帽";
				XBuyToysCostText.GetComponent<Text>().text = "价钱 :  50";
				XBuyToysInvText.GetComponent<Text>().text = " ";
			}
			if(XINVPartyHat > 0){
				XToyBuyItButton.GetComponent<Button>().interactable = false;	
				XUseToyButton.SetActive(true);
				XStopUsingToyButton.SetActive(false);
			}if(XUsingPartyHat > 0){
				XUseToyButton.SetActive(false);
				XStopUsingToyButton.SetActive(true);
				if(XOptionsLanguage == "English"){
					XStopUsingToyButtonText.GetComponent<Text>().text = "H I D E";
				}
				if(XOptionsLanguage == "Spanish"){
					XStopUsingToyButtonText.GetComponent<Text>().text = "QUITAR";
				}
				if(XOptionsLanguage == "Romanian"){
					XStopUsingToyButtonText.GetComponent<Text>().text = "ASCUNDE";
				}
				if(XOptionsLanguage == "Chinese"){
					XStopUsingToyButtonText.GetComponent<Text>().text = "隐 藏";
				}
			}if(XINVPartyHat < 1){
				XToyBuyItButton.GetComponent<Button>().interactable = true;	
				XUseToyButton.SetActive(false);
				XStopUsingToyButton.SetActive(false);
			}
			break;
		}
	}
	
	/// <summary>
	/// Redraws the medic kit page in the same pattern as the food page, with the use button enabled
	/// only when the selected kit's count is at least 1.
	/// </summary>
	public void XUpdateOtherItemsStore(){
		
		XUpdateStats();
		
		if (XSelectedOtherStoreItem == 1){
			XBuyOtherItemsLeft.SetActive (false);
		}if(XSelectedOtherStoreItem == 2){
			XBuyOtherItemsRight.SetActive (false);
		}
		XOtherItem1.SetActive (false);
		XOtherItem2.SetActive (false);
		
		switch (XSelectedOtherStoreItem){
		case 1:
			XOtherItem1.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyOtherItemsTitleText.GetComponent<Text>().text = "Small Medic Kit";
				XBuyOtherItemsCostText.GetComponent<Text>().text = "Cost : 10";
				XBuyOtherItemsInvText.GetComponent<Text>().text = "You have : " + XINVMediKit;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyOtherItemsTitleText.GetComponent<Text>().text = "Kit Medico";
				XBuyOtherItemsCostText.GetComponent<Text>().text = "Precio : 10";
				XBuyOtherItemsInvText.GetComponent<Text>().text = "Tienes :    " + XINVMediKit;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyOtherItemsTitleText.GetComponent<Text>().text = "Kit Medical";
				XBuyOtherItemsCostText.GetComponent<Text>().text = "Pret :  10";
				XBuyOtherItemsInvText.GetComponent<Text>().text = "Avem     : " + XINVMediKit;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyOtherItemsTitleText.GetComponent<Text>().text = "健 康 包";
				XBuyOtherItemsCostText.GetComponent<Text>().text = "价钱 :  10";
				XBuyOtherItemsInvText.GetComponent<Text>().text = "有 :     " + XINVMediKit;
			}
			if(XINVMediKit > 0){
				XUseOtherItemButton.GetComponent<Button>().interactable = true;	
			}if(XINVMediKit < 1){
				XUseOtherItemButton.GetComponent<Button>().interactable = false;
			}
			break;
		case 2:
			XOtherItem2.SetActive (true);
			if(XOptionsLanguage == "English"){
				XBuyOtherItemsTitleText.GetComponent<Text>().text = "Big Medic Kit";
				XBuyOtherItemsCostText.GetComponent<Text>().text = "Cost : 15";
				XBuyOtherItemsInvText.GetComponent<Text>().text = "You have : " + XINVMediKit2;
			}
			if(XOptionsLanguage == "Spanish"){
				XBuyOtherItemsTitleText.GetComponent<Text>().text = "Kit Medico Grande";
				XBuyOtherItemsCostText.GetComponent<Text>().text = "Precio : 15";
				XBuyOtherItemsInvText.GetComponent<Text>().text = "Tienes :    " + XINVMediKit2;
			}
			if(XOptionsLanguage == "Romanian"){
				XBuyOtherItemsTitleText.GetComponent<Text>().text = "Kit Medical Mare";
				XBuyOtherItemsCostText.GetComponent<Text>().text = "Pret :  15";
				XBuyOtherItemsInvText.GetComponent<Text>().text = "Avem     : " + XINVMediKit2;
			}
			if(XOptionsLanguage == "Chinese"){
				XBuyOtherItemsTitleText.GetComponent<Text>().text = "大 健 康 包";
				XBuyOtherItemsCostText.GetComponent<Text>().text = "价钱 :  15";
				XBuyOtherItemsInvText.GetComponent<Text>().text = "有 :     " + XINVMediKit2;
			}
			if(XINVMediKit2 > 0){
				XUseOtherItemButton.GetComponent<Button>().interactable = true;	
			}if(XINVMediKit2 < 1){
				XUseOtherItemButton.GetComponent<Button>().interactable = false;
			}
			break;
		}
	}
	
	/// <summary>
	/// Redraws the games carousel. There is no English branch, so in English the game title label
	/// keeps its existing text for both games.
	/// </summary>
	public void XUpdateGames(){
		
		XUpdateStats();
		
		if(XSelectedGame == 1){
			XGamesLeftButton.SetActive (false);
		}if (XSelectedGame == 2){
			XGamesRightButton.SetActive (false);
		}
		XGame1.SetActive (false);
		XGame2.SetActive (false);
		
		switch (XSelectedGame){
		case 1:
			XGame1.SetActive (true);
			if(XOptionsLanguage == "Spanish"){
				XGamesTitleText.GetComponent<Text>().text = "Laberinto 1";
			}
			if(XOptionsLanguage == "Romanian"){
				XGamesTitleText.GetComponent<Text>().text = "Labirint 1";
			}
			if(XOptionsLanguage == "Chinese"){
				XGamesTitleText.GetComponent<Text>().text = "迷 宫 1";
			}
			break;
		case 2:
			XGame2.SetActive (true);
			if(XOptionsLanguage == "Spanish"){
				XGamesTitleText.GetComponent<Text>().text = "Laberinto 2";
			}
			if(XOptionsLanguage == "Romanian"){
				XGamesTitleText.GetComponent<Text>().text = "Labirint 2";
			}
			if(XOptionsLanguage == "Chinese"){
				XGamesTitleText.GetComponent<Text>().text = "迷 宫 2";
			}
			break;
		} 
	}
	
	/// <summary>
	/// Category entry points: each hides the list, shows its page and fills it for the remembered
	/// selection.
	/// </summary>
	public void XBuyDrinksButton(){
		XStoreMainCanvas.SetActive (false);
		XBuyDrinksCanvas.SetActive (true);
		XUpdateDrinksStore();
	}
	
	public void XBuyToysButton(){
		XStoreMainCanvas.SetActive (false);
		XBuyToysCanvas.SetActive (true);
		XUpdateToysStore();
	}
	
	public void XBuyOtherButton(){
		XStoreMainCanvas.SetActive (false);
		XBuyOtherCanvas.SetActive (true);
		XUpdateOtherItemsStore();
	}
	
	/// <summary>
	/// Returns to the category list by hiding all four pages, whichever one was open.
	/// </summary>
	public void XBuyBackButton(){
		XStoreMainCanvas.SetActive (true);
		XBuyOtherCanvas.SetActive (false);
		XBuyToysCanvas.SetActive (false);
		XBuyFoodCanvas.SetActive (false);
		XBuyDrinksCanvas.SetActive (false);
		}
	
	
	/// <summary>
	/// Central redraw, called by the purchase, use, store, reward and timer paths. It floors each
	/// need to an int (47.9 shows as 47) and sends it to both the main bar and the store bar with a
	/// maximum of 100. It also refreshes the coin and star labels and writes both currencies to
	/// PlayerPrefs, which makes it the point where coins are saved.
	/// </summary>
	public void XUpdateStats()
	{

		int HungerT = Mathf.FloorToInt(XHungry);
		XHungryBar.GetComponent<UIBarScript>().UpdateValue(HungerT ,100);
		XStoreHungryBar.GetComponent<UIBarScript>().UpdateValue(HungerT ,100);
		
		int HealthT = Mathf.FloorToInt(XHealth);
		XHealthBar.GetComponent<UIBarScript>().UpdateValue(HealthT ,100);
		XStoreHealthBar.GetComponent<UIBarScript>().UpdateValue(HealthT ,100);
		
		int ThirstT = Mathf.FloorToInt(XThirst);
		XThirstBar.GetComponent<UIBarScript>().UpdateValue(ThirstT ,100);
		XStoreThirstBar.GetComponent<UIBarScript>().UpdateValue(ThirstT ,100);
		
		int HappyT = Mathf.FloorToInt(XHappyness);
		XHappyBar.GetComponent<UIBarScript>().UpdateValue(HappyT ,100);
		XStoreHappyBar.GetComponent<UIBarScript>().UpdateValue(HappyT ,100);
		
		// The pause and store labels show the same float totals, formatted with ToString.
		XCoinsText.GetComponent<Text>().text = XKittyCoins.ToString();
		XStarsText.GetComponent<Text>().text = XKittyStars.ToString();
		XStoreCoinsText.GetComponent<Text>().text = XKittyCoins.ToString();
		XStoreStarsText.GetComponent<Text>().text = XKittyStars.ToString();
		
		PlayerPrefs.SetFloat("XKittyCoins", XKittyCoins);
		PlayerPrefs.SetFloat("XKittyStars", XKittyStars);

		// Ball and hat visibility change only when the item is owned. With a count of 0, the
		// object keeps whatever active state it already had.
		if(XINVBall > 0 && XUsingBall == 1){
			XBall.SetActive(true);
		}if(XINVBall > 0 && XUsingBall == 0){
			XBall.SetActive(false);
		}
		if(XINVPartyHat > 0 && XUsingPartyHat == 1){
			XPartyHat.SetActive(true);
		}if(XINVPartyHat > 0 && XUsingPartyHat == 0){
			XPartyHat.SetActive(false);
		}
	}
	
	/// <summary>
	/// Saves the needs, time and inventory, records the current scene, then loads the main scene.
	/// </summary>
	public void XQuitToMainMenu()
	{
		XSavePlayerPrefs();
		XSaveSecondaryOptions();
		XComingFromScene = Application.loadedLevelName; 
		PlayerPrefs.SetString("XComingFromScene", XComingFromScene); 
		Application.LoadLevel ("XKittyMainScene");
	}
	
	/// <summary>
	/// Saves only the last-run time and the needs. It parses UtcNow into the XLast fields the same
	/// way Start does, then writes month, day, year, hour, minute and the four needs. Inventory is
	/// saved by XSaveSecondaryOptions and coins by XUpdateStats, which is why purchase and use
	/// handlers call both save methods.
	/// </summary>
	public void XSavePlayerPrefs()
	{
		XLastRunTime = System.DateTime.UtcNow.ToString();
		Debug.Log(XLastRunTime);
		
		String str = System.DateTime.UtcNow.ToString();
		int state = 0;
		string temp = String.Empty;
		for(int i = 0 ; i < str.Length ; i++)
		{
			if(char.IsWhiteSpace(str[i]))
			{
				switch(state)
				{
				case 0: computerDate = temp; break; 
				case 1: computerTime = temp; break; 
				}
				state++;
				temp = string.Empty;  
			}
			else
			{
				temp += str[i];
			}
		}	  
		
		if(XLastRunTime.Substring(XLastRunTime.Length - 2) != "AM" && XLastRunTime.Substring(XLastRunTime.Length - 2) != "PM")
		{
			computerTime = XLastRunTime.Substring(XLastRunTime.Length - 8);
		}
		
		string[] dates = Regex.Split(computerDate, @"\D+");
		int dateField = 0;
		foreach (string value in dates) {
			int number;
			if (!String.IsNullOrEmpty(value)) {
				if (int.TryParse(value, out number)) {
					switch(dateField){
					case 0:
						XLastMonth = number;
						break;
					case 1:
						XLastDay = number;
						break;
					case 2:
						XLastYear = number;
						break;
					}
					dateField = dateField + 1;
				}
			}
		}
		string[] times = Regex.Split(computerTime, @"\D+");
		int timeField = 0;
		foreach (string value in times) {
			int number;
			if (!String.IsNullOrEmpty(value)) {
				if (int.TryParse(value, out number)) {
					switch(timeField){
					case 0:
						XLastHour = number;
						break;
					case 1:
						XLastMinute = number;
						break;
					case 2:
						XLastSecond = number;
						break;
					}
					timeField = timeField + 1;
				}
			}
		}
		
		// These are the keys Start compares with the clock on its next run to choose the offline
		// decay case.
		PlayerPrefs.SetInt ("XLastMonth", XLastMonth);
		PlayerPrefs.SetInt ("XLastDay", XLastDay);
		PlayerPrefs.SetInt ("XLastYear", XLastYear);
		PlayerPrefs.SetInt ("XLastHour", XLastHour);
		PlayerPrefs.SetInt ("XLastMinute", XLastMinute);
		PlayerPrefs.SetFloat("XHealth", XHealth);
		PlayerPrefs.SetFloat("XHungry", XHungry);
		PlayerPrefs.SetFloat("XHappyness", XHappyness);
		PlayerPrefs.SetFloat("XThirst", XThirst);
		
		
		Debug.Log("Saved XLastRunTime Parsed..");
	}
	
	/// <summary>
	/// Saves the needs and time, hides the play elements behind the loading overlay, then loads the
	/// XInside scene.
	/// </summary>
	public void XGoInside()
	{
		XSavePlayerPrefs();
		XPlayModeElements.SetActive(false);
		XLoading.SetActive(true);

		Application.LoadLevel ("XInside");
	}
	
	/// <summary>
	/// Same save and overlay steps as XGoInside, then loads the XKittyFreeMode scene.
	/// </summary>
	public void XGoOutside()
	{
		XSavePlayerPrefs();
		XPlayModeElements.SetActive(false);
		XLoading.SetActive(true);
		Application.LoadLevel ("XKittyFreeMode");
	}

	
	/// <summary>
	/// Writes every inventory count and both toy use flags under keys equal to the field names,
	/// which are the keys Start reads back.
	/// </summary>
	public void XSaveSecondaryOptions() {

		PlayerPrefs.SetInt ("XINVMilk", XINVMilk);
		PlayerPrefs.SetInt ("XINVIceCream", XINVIceCream);
		PlayerPrefs.SetInt ("XINVFish", XINVFish);
		PlayerPrefs.SetInt ("XINVMediKit", XINVMediKit);
		PlayerPrefs.SetInt ("XINVDonut", XINVDonut);
		PlayerPrefs.SetInt ("XINVIceCream2", XINVIceCream2);
		PlayerPrefs.SetInt ("XINVSushi", XINVSushi);
		PlayerPrefs.SetInt ("XINVPizza", XINVPizza);
		PlayerPrefs.SetInt ("XINVCake", XINVCake);
		PlayerPrefs.SetInt ("XINVWaffle", XINVWaffle);
		PlayerPrefs.SetInt ("XINVWater", XINVWater);
		PlayerPrefs.SetInt ("XINVMediKit2", XINVMediKit2);
		PlayerPrefs.SetInt ("XINVPartyHat", XINVPartyHat);
		PlayerPrefs.SetInt ("XINVBall", XINVBall);
		PlayerPrefs.SetInt ("XUsingBall", XUsingBall);
		PlayerPrefs.SetInt ("XUsingPartyHat", XUsingPartyHat);
		}
}
