/*
 * Checks the store opened from the pause menu: paging between sections, arrows that stop at the
 * first and last item, buying that takes the price and adds one to the item's count, using items
 * and toys, and the dialog for getting more coins when a purchase costs too much. Items are
 * reached through OpenPage, which presses the pause, store and section buttons and then the right
 * arrow a given number of times, so a count of 0 selects the first item of a section. State is
 * read from saved preferences and from the visibility, text and interactability of the objects
 * Host created.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class StoreTests : SceneTest
{
	/// <summary>
	/// The order matches the expected arrays of visibility flags: only the main store page is shown
	/// after going back.
	/// </summary>
	static readonly string[] pages = { "XStoreMainCanvas", "XBuyFoodCanvas", "XBuyDrinksCanvas", "XBuyToysCanvas", "XBuyOtherCanvas" };

	/// <summary>
	/// Presses the right arrow a number of times equal to rights, so the item selected is the one
	/// at index rights, counting from 0.
	/// </summary>
	void OpenPage(string page, string right, int rights)
	{
		Run("XPauseMenuButton", "XStoreButton", page);
		for (int i = 0; i < rights; i++) Run(right);
	}

	[Fact]
	public void StorePagesOpenAndClose()
	{
		OpenHouse();
		Run("XPauseMenuButton", "XStoreButton");
		Assert.True(Shown("XStoreCanvas"));
		Assert.True(Shown("XStoreMainCanvas"));
		foreach (string page in new[] { "XBuyFoodButton", "XBuyDrinksButton", "XBuyToysButton", "XBuyOtherButton" })
		{
			Run(page);
			Assert.False(Shown("XStoreMainCanvas"));
			Run("XBuyBackButton");
			Assert.Equal(new[] { true, false, false, false, false }, System.Array.ConvertAll(pages, Shown));
		}
		Run("XStoreExitButton");
		Assert.False(Shown("XStoreCanvas"));
		Assert.True(Shown("XPauseMenuMainCanvas"));
	}

	/// <summary>
	/// left and right are handler names while leftArrow and rightArrow are the arrow objects whose
	/// visibility is checked; they differ in name for every section.
	/// </summary>
	[Theory]
	[InlineData("XBuyFoodButton", "XFoodStoreLeftButton", "XFoodStoreRightButton", "XBuyFoodLeft", "XBuyFoodRight", "XFood", 8)]
	[InlineData("XBuyDrinksButton", "XDrinksStoreLeft", "XDrinksStoreRight", "XBuyDrinksLeft", "XBuyDrinksRight", "XDrink", 2)]
	[InlineData("XBuyToysButton", "XToysStoreLeft", "XToysStoreRight", "XBuyToysLeft", "XBuyToysRight", "XToy", 2)]
	[InlineData("XBuyOtherButton", "XOtherItemsStoreLeft", "XOtherItemsStoreRight", "XBuyOtherItemsLeft", "XBuyOtherItemsRight", "XOtherItem", 2)]
	public void ArrowsStopAtTheEnds(string page, string left, string right, string leftArrow, string rightArrow, string item, int items)
	{
		OpenHouse();
		// Pressing right as many times as there are items is one press more than reaching the last
		// item from the first, so the selection staying on the last proves the arrow stops there;
		// pressing left the same number of times likewise stops on item 1.
		OpenPage(page, right, items);
		Assert.True(Shown(item + items));
		Assert.False(Shown(item + (items - 1)));
		Assert.True(Shown(leftArrow));
		Assert.False(Shown(rightArrow));
		for (int i = 0; i < items; i++) Run(left);
		Assert.True(Shown(item + 1));
		Assert.False(Shown(item + items));
		Assert.False(Shown(leftArrow));
		Assert.True(Shown(rightArrow));
	}

	[Theory]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 0, "XFoodBuyIt", 2, "XINVIceCream")]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 1, "XFoodBuyIt", 2, "XINVWaffle")]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 2, "XFoodBuyIt", 3, "XINVIceCream2")]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 3, "XFoodBuyIt", 3, "XINVSushi")]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 4, "XFoodBuyIt", 4, "XINVDonut")]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 5, "XFoodBuyIt", 4, "XINVPizza")]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 6, "XFoodBuyIt", 5, "XINVFish")]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 7, "XFoodBuyIt", 5, "XINVCake")]
	[InlineData("XBuyDrinksButton", "XDrinksStoreRight", 0, "XDrinksBuyIt", 1, "XINVWater")]
	[InlineData("XBuyDrinksButton", "XDrinksStoreRight", 1, "XDrinksBuyIt", 2, "XINVMilk")]
	[InlineData("XBuyToysButton", "XToysStoreRight", 0, "XToysBuyIt", 30, "XINVBall")]
	[InlineData("XBuyToysButton", "XToysStoreRight", 1, "XToysBuyIt", 50, "XINVPartyHat")]
	[InlineData("XBuyOtherButton", "XOtherItemsStoreRight", 0, "XOtherItemsBuyIt", 10, "XINVMediKit")]
	[InlineData("XBuyOtherButton", "XOtherItemsStoreRight", 1, "XOtherItemsBuyIt", 15, "XINVMediKit2")]
	public void BuyingTakesThePriceAndAddsTheItem(string page, string right, int rights, string buy, int price, string item)
	{
		// 60 coins cover every price in the cases, the highest being 50, so the more-coins dialog
		// must stay hidden.
		OpenHouse(("XKittyCoins", 60));
		int before = PlayerPrefs.GetInt(item);
		OpenPage(page, right, rights);
		Run(buy);
		Assert.Equal(60 - price, PlayerPrefs.GetFloat("XKittyCoins"));
		Assert.Equal((60 - price).ToString(), Text("XStoreCoinsText"));
		Assert.Equal(before + 1, PlayerPrefs.GetInt(item));
		Assert.False(Shown("XGetMoreCoinsCanvas"));
	}

	/// <summary>
	/// Each case sets the need to before, uses the selected item once and expects after; for
	/// example, an item that takes 65 to 90 is capped at 100 when starting from 90 instead of
	/// reaching 115.
	/// </summary>
	[Theory]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 0, "XFoodEatIt", "XEatButton", "XHungry", 65, 75)]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 1, "XFoodEatIt", "XEatButton", "XHungry", 65, 75)]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 2, "XFoodEatIt", "XEatButton", "XHungry", 65, 80)]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 3, "XFoodEatIt", "XEatButton", "XHungry", 65, 80)]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 4, "XFoodEatIt", "XEatButton", "XHungry", 65, 85)]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 5, "XFoodEatIt", "XEatButton", "XHungry", 65, 85)]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 6, "XFoodEatIt", "XEatButton", "XHungry", 65, 90)]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 7, "XFoodEatIt", "XEatButton", "XHungry", 65, 90)]
	[InlineData("XBuyFoodButton", "XFoodStoreRightButton", 6, "XFoodEatIt", "XEatButton", "XHungry", 90, 100)]
	[InlineData("XBuyDrinksButton", "XDrinksStoreRight", 0, "XDrinkIt", "XDrinkButton", "XThirst", 65, 80)]
	[InlineData("XBuyDrinksButton", "XDrinksStoreRight", 1, "XDrinkIt", "XDrinkButton", "XThirst", 65, 90)]
	[InlineData("XBuyDrinksButton", "XDrinksStoreRight", 1, "XDrinkIt", "XDrinkButton", "XThirst", 90, 100)]
	[InlineData("XBuyOtherButton", "XOtherItemsStoreRight", 0, "XUseOtherItem", "XUseOtherItemButton", "XHealth", 65, 90)]
	[InlineData("XBuyOtherButton", "XOtherItemsStoreRight", 1, "XUseOtherItem", "XUseOtherItemButton", "XHealth", 65, 100)]
	public void UsingAnItemRaisesItsNeedUpTo100AndDisablesItsButtonAtZero(string page, string right, int rights, string use, string button, string need, float before, float after)
	{
		OpenHouse((need, before));
		OpenPage(page, right, rights);
		Assert.True(host[button].GetComponent<Button>().interactable);
		Run(use);
		Assert.Equal(after, PlayerPrefs.GetFloat(need));
		// One use empties the item's count, which disables its button.
		Assert.False(host[button].GetComponent<Button>().interactable);
		// Reopening the house shows the button stays disabled, so the state is read back from what
		// was saved.
		host.Open("XKittyFreeMode");
		OpenPage(page, right, rights);
		Assert.False(host[button].GetComponent<Button>().interactable);
	}

	[Fact]
	public void UsingAToyShowsIt()
	{
		// 30 coins are exactly the ball's price, so the purchase empties the coins.
		OpenHouse(("XKittyCoins", 30));
		OpenPage("XBuyToysButton", "XToysStoreRight", 0);
		Run("XToysBuyIt");
		Assert.False(host["XToyBuyItButton"].GetComponent<Button>().interactable);
		Assert.True(Shown("XUseToyButton"));
		Run("XUseToy");
		Assert.True(Shown("XBall"));
		Assert.True(Shown("XStopUsingToyButton"));
		// Using the toy saves XUsingBall as 1, and stopping saves it as 0.
		Assert.Equal(1, PlayerPrefs.GetInt("XUsingBall"));
		Run("XStopUsingToy");
		Assert.False(Shown("XBall"));
		Assert.Equal(0, PlayerPrefs.GetInt("XUsingBall"));
	}

	[Fact]
	public void TooFewCoinsForADrinkOpensTheDialogOverTheStore()
	{
		OpenHouse(("XKittyCoins", 0));
		OpenPage("XBuyDrinksButton", "XDrinksStoreRight", 0);
		// With no coins the purchase opens the dialog in place of the drinks page and leaves the
		// one starting water unchanged.
		Run("XDrinksBuyIt");
		Assert.True(Shown("XGetMoreCoinsCanvas"));
		Assert.False(Shown("XBuyDrinksCanvas"));
		Assert.Equal(1, PlayerPrefs.GetInt("XINVWater"));
		Run("XGetMoreCoinsThanks");
		// Closing the dialog returns to the main store page, not the drinks page it covered.
		Assert.Equal(new[] { true, false, false, false, false }, System.Array.ConvertAll(pages, Shown));
	}

	[Fact]
	public void RewardFromTheStoreGivesTenCoins()
	{
		OpenHouse(("XKittyCoins", 1));
		OpenPage("XBuyFoodButton", "XFoodStoreRightButton", 0);
		// 1 coin is less than the first food's price of 2, which opens the dialog.
		Run("XFoodBuyIt");
		Assert.True(Shown("XGetMoreCoinsCanvas"));
		Run("XGetMoreCoinsYes", "XGetMoreCoinsGetReward");
		// The reward adds 10 coins, so 1 becomes 11.
		Assert.Equal(11, PlayerPrefs.GetFloat("XKittyCoins"));
		Assert.Equal("11", Text("XStoreCoinsText"));
		Assert.StartsWith("Congratulations!", Text("XGetMoreCoinsText"));
		Assert.True(Shown("XGetMoreCoinsThanksButton"));
		Run("XGetMoreCoinsThanks");
		Assert.False(Shown("XGetMoreCoinsCanvas"));
		Assert.Equal(new[] { true, false, false, false, false }, System.Array.ConvertAll(pages, Shown));
	}

	[Fact]
	public void NoVideoFromThePauseMenuOffersRetry()
	{
		OpenHouse();
		// The static flag makes the reward fail, so the coins stay at the starting 30 and only the
		// retry button is offered.
		RewardedVideo.Unavailable = true;
		Run("XPauseMenuButton", "XGetMoreCoinsFromPauseMenu", "XGetMoreCoinsYes", "XGetMoreCoinsGetReward");
		Assert.StartsWith("Reward system failed", Text("XGetMoreCoinsText"));
		Assert.Equal(30, PlayerPrefs.GetFloat("XKittyCoins"));
		Assert.True(Shown("XGetMoreCoinsGetRetryButton"));
		Assert.False(Shown("XGetMoreCoinsGetRewardButton"));
		Run("XGetMoreCoinsRetry");
		Assert.True(Shown("XGetMoreCoinsGetRewardButton"));
		Assert.False(Shown("XGetMoreCoinsGetRetryButton"));
		Run("XGetMoreCoinsThanks");
		// Having been opened from the pause menu, the dialog closes back to the pause menu.
		Assert.True(Shown("XPauseMenuMainCanvas"));
		Assert.False(Shown("XGetMoreCoinsCanvas"));
	}
}
