/*
 * Main menu controller that loads coins, stars, a first-run marker and option strings from
 * PlayerPrefs on Start. When no first-run value is saved, it picks a language from the system
 * setting, wipes PlayerPrefs, writes default pet stats, inventory and options, then refreshes the
 * screen; otherwise it shows the saved coins and stars. XUpdateStats redraws the coin and star
 * labels and saves them with the first-run marker, while XUpdateOptions applies translated labels
 * and the music switch. XPlayFreeMode hides the menu and loads the free-mode scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class XKittyMainMenu : MonoBehaviour {
		/// <summary>
		/// Coins and stars are floats saved under keys of the same names; XUpdateStats writes them
		/// back.
		/// </summary>
		public float XKittyCoins;
		public float XKittyStars;
		/// <summary>
		/// Empty on a first launch; XUpdateStats saves it as "second", which sends later launches
		/// down the else branch in Start.
		/// </summary>
		public string XFirstRun;
		public GameObject XCoinsText;
		public GameObject XStarsText;
		public string XOptionsMusic;
		public string XOptionsSound;
		public string XOptionsGraphics;
		public string XOptionsLanguage;
		public GameObject XStartAppCarrier;
		public GameObject XMainMenuElements;
		public GameObject XMainMenuHideOnLoading;

		//text loading
	    public GameObject XTRGameTitleText;
		public GameObject XTRPlayButtonText;
		public GameObject XTRQuitButtonText;
		public GameObject XTRLoadingText;

	//shop
		public int XINVMilk;
		/// <summary>
		/// Inventory counts saved under keys of the same names; Start only writes them, during the
		/// first run, and never reads them back.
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
		public int XUsingBall;
		public int XUsingPartyHat;


	void Start () {
		XKittyCoins = PlayerPrefs.GetFloat ("XKittyCoins");
		XKittyStars = PlayerPrefs.GetFloat ("XKittyStars");
		XFirstRun = PlayerPrefs.GetString ("XFirstRun");
		XOptionsMusic = PlayerPrefs.GetString ("XOptionsMusic");
		XOptionsSound = PlayerPrefs.GetString ("XOptionsSound");
		XOptionsGraphics = PlayerPrefs.GetString ("XOptionsGraphics");
		XOptionsLanguage = PlayerPrefs.GetString ("XOptionsLanguage");

		// GetString returns an empty string for a missing key, so this branch runs on a fresh
		// install or after the prefs were cleared.
		if (XFirstRun == "")
		{
			//detect system language
			Debug.Log (Application.systemLanguage);
			// A language already saved is kept; detection only fills an empty one.
			if(XOptionsLanguage == "")
			{
			// Maps the device language to a name; the three Chinese variants all give "Chinese",
			// and any unlisted language gives "English".
			if (Application.systemLanguage == SystemLanguage.Spanish)
					{
					XOptionsLanguage = "Spanish";
				}
			else if (Application.systemLanguage == SystemLanguage.English)
				{
					XOptionsLanguage = "English";
				}
			else if (Application.systemLanguage == SystemLanguage.Catalan)
				{
					XOptionsLanguage = "Catalan";
				}
			else if (Application.systemLanguage == SystemLanguage.Romanian)
				{
					XOptionsLanguage = "Romanian";
				}
			else if (Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.ChineseTraditional || Application.systemLanguage == SystemLanguage.Chinese)
				{
					XOptionsLanguage = "Chinese";
				}
			else if (Application.systemLanguage == SystemLanguage.Danish)
				{
					XOptionsLanguage = "Danish";
				}
			else if (Application.systemLanguage == SystemLanguage.Dutch)
				{
					XOptionsLanguage = "Dutch";
				}
			else if (Application.systemLanguage == SystemLanguage.French)
				{
					XOptionsLanguage = "French";
				}
			else if (Application.systemLanguage == SystemLanguage.German)
				{
					XOptionsLanguage = "German";
				}
			else if (Application.systemLanguage == SystemLanguage.Italian)
				{
					XOptionsLanguage = "Italian";
				}
			else if (Application.systemLanguage == SystemLanguage.Portuguese)
				{
					XOptionsLanguage = "Portuguese";
				}
			else if (Application.systemLanguage == SystemLanguage.Russian)
				{
					XOptionsLanguage = "Russian";
				}
			else if (Application.systemLanguage == SystemLanguage.Arabic)
				{
					XOptionsLanguage = "Arabic";
				}
			else if (Application.systemLanguage == SystemLanguage.Bulgarian)
				{
					XOptionsLanguage = "Bulgarian";
				}
			else 
				{
					XOptionsLanguage = "English";
				}
			// Languages detected here but without labels in XUpdateOptions fall back to English,
			// so only Spanish, Romanian, Chinese and English are kept; a French device, for
			// example, ends with "English".
			if (XOptionsLanguage == "Catalan" || XOptionsLanguage == "Danish" || XOptionsLanguage == "Dutch" || XOptionsLanguage == "French" || XOptionsLanguage == "German" || XOptionsLanguage == "Italian" || XOptionsLanguage == "Portuguese" || XOptionsLanguage == "Russian" || XOptionsLanguage == "Arabic" || XOptionsLanguage == "Bulgarian")
				{
					Debug.Log ("XOptionsLanguage forced to English, was : " + XOptionsLanguage);
					XOptionsLanguage = "English";
				}
			}
			Debug.Log (XOptionsLanguage);



			// DeleteAll clears every key, including any saved language; the loaded fields survive
			// in memory, which is why the options are written back below.
			PlayerPrefs.DeleteAll ();
			PlayerPrefs.SetFloat ("XHealth", 100);
			PlayerPrefs.SetFloat ("XHungry", 100);
			PlayerPrefs.SetFloat ("XHappyness", 100);
			PlayerPrefs.SetFloat ("XThirst", 100);
			// The starting balance of 30 coins and 0 stars reaches PlayerPrefs only when
			// XUpdateStats runs below.
			XKittyCoins = 30;
			XKittyStars = 0;
			XFirstRun = "second";
			XOptionsMusic = "enabled";
			XOptionsSound = "enabled";
			XOptionsGraphics = "hq";


			//shop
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


			// Written after DeleteAll so the detected language and default options survive for the
			// maze scene, which reads the same keys.
			PlayerPrefs.SetString ("XOptionsMusic", XOptionsMusic);
			PlayerPrefs.SetString ("XOptionsSound", XOptionsSound);
			PlayerPrefs.SetString ("XOptionsGraphics", XOptionsGraphics);
			PlayerPrefs.SetString ("XOptionsLanguage", XOptionsLanguage);
		
			// XUpdateStats saves coins, stars and the "second" marker, ending the first run;
			// XUpdateOptions then applies labels and the music switch.
			XUpdateStats ();
			XUpdateOptions ();
			Debug.Log ("first run detected,settings saved");
		}
		else
		{
			Debug.Log (XOptionsLanguage);
			Debug.Log ("settins loaded, not first run");
			XCoinsText.GetComponent<Text>().text = XKittyCoins.ToString ();
			XStarsText.GetComponent<Text>().text = XKittyStars.ToString ();
			XUpdateOptions ();
						// Also rewrites the unchanged coins, stars and marker to PlayerPrefs.
						XUpdateStats ();
		}

		
	}
	//funcions

	public void XUpdateStats()
	{
			// Labels use float ToString, so 30 shows as "30" and 2.5 as "2.5"; the marker saved
			// here is what Start checks on the next launch.
			XCoinsText.GetComponent<Text>().text = XKittyCoins.ToString ();
			XStarsText.GetComponent<Text>().text = XKittyStars.ToString ();
			PlayerPrefs.SetFloat ("XKittyCoins", XKittyCoins);
			PlayerPrefs.SetFloat ("XKittyStars", XKittyStars);
			PlayerPrefs.SetString ("XFirstRun", "second");
	}




	void Update () {

		}

	
	public void XPlayFreeMode()
	{
			// Hides the menu groups and shows the loading label before asking for the free-mode
			// scene by name.
			XMainMenuElements.SetActive (false);
			XMainMenuHideOnLoading.SetActive (false);
			XTRLoadingText.SetActive (true);
			Application.LoadLevel ("XKittyFreeMode" );
	}
	public void XQuitGame()
	{
		Application.Quit ();
	}

	


	
	public void XUpdateOptions()
	{
		// Each language is a separate exact, case-sensitive match; "English" or any other value
		// leaves the scene's own label text.
		if (XOptionsLanguage == "Spanish") {
						XTRGameTitleText.GetComponent<Text>().text = "Lovely Kitty Cat Virtual Pet";
						XTRPlayButtonText.GetComponent<Text>().text = "J U G A R !";
						XTRQuitButtonText.GetComponent<Text>().text = "S A L I R";
						XTRLoadingText.GetComponent<Text>().text = "C A R G A N D O...";
				}
		if (XOptionsLanguage == "Romanian") {
						XTRGameTitleText.GetComponent<Text>().text = "Lovely Kitty Cat Virtual Pet";
						XTRPlayButtonText.GetComponent<Text>().text = "S T A R T";
						XTRQuitButtonText.GetComponent<Text>().text = "I E S I R E";
						XTRLoadingText.GetComponent<Text>().text = "SE INCARCA ...";
				}
		
					if (XOptionsLanguage == "Chinese") {
						XTRGameTitleText.GetComponent<Text>().text = "Lovely Kitty Cat Virtual Pet";
						XTRPlayButtonText.GetComponent<Text>().text = "玩";
						XTRQuitButtonText.GetComponent<Text>().text = "放 弃";
						XTRLoadingText.GetComponent<Text>().text = "加 载 游 戏";
				}
		 

		// Only "enabled" and "disabled" change the AudioSource; any other stored value leaves it
		// as it is in the scene.
		if (XOptionsMusic == "enabled") 
						{
				XStartAppCarrier.GetComponent<AudioSource>().enabled = true;
					}

					if (XOptionsMusic == "disabled") 
						{
				XStartAppCarrier.GetComponent<AudioSource>().enabled = false;
					}
		
					if (XOptionsSound == "enabled") 
						{
					
					}



					if (XOptionsSound == "disabled") 
						{
						
					}

	if (XOptionsGraphics == "enabled") 
						{
						}

					if (XOptionsGraphics == "disabled") 
						{
						
						}

		if (XOptionsLanguage == "english") 
						{

						}

		if (XOptionsLanguage == "spanish") 
						{
							
						}
	}

	}
