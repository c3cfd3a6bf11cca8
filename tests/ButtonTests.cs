/*
 * Builds buttons through Scene, clicks them and checks the sprite shown, the menu's last click,
 * saved ints and the no-ads balance. Scene.menu and the store's balances live for the whole run,
 * unlike the prefs, so tests set or clear them first.
 */
using Soomla.Store;
using UnityEngine;
using Xunit;
using static Scene;

// PlayerPrefs is shared: the tests stay in this class, each starting with only level 4 saved.
public class ButtonTests
{
	public ButtonTests()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.SetInt("level", 4);
	}

	[Fact]
	public void SpriteButtonShowsItsImageTellsTheListenerAndIgnoresClicksWhileInactive()
	{
		ButtonScript button = Make<ButtonScript>(b => b.imageId = 1);
		Assert.Equal("icon1", Shown(button));
		Click(button);
		Assert.Same(button, menu.clicked);
		// Cleared so the next check shows whether the inactive click reached the listener.
		menu.clicked = null;
		button.setActive(false);
		Click(button);
		Assert.Null(menu.clicked);
		Assert.Equal("locked1", Shown(button));
		button.setActive(true);
		Assert.Equal("pressed1", Shown(button));
		button.setIcon(3);
		Assert.Equal("pressed1", Shown(button));
	}

	[Fact]
	public void LevelButtonRemembersItselfAndLoadsItsLevel()
	{
		ButtonLevelLoader button = Make<ButtonLevelLoader>(b => b.levelName = "World2");
		Click(button);
		Assert.Same(button, ButtonLevelLoader.lastButton);
		Assert.Equal("World2", Application.loadedLevelName);
	}

	[Fact]
	public void ResetSavesDeletesEverySavedValue()
	{
		Click(Make<ButtonResetSaves>());
		Assert.Equal(-1, PlayerPrefs.GetInt("level", -1));
	}

	[Fact]
	public void NotifyButtonShowsNewProgressUnlessSeenAndClickMarksItSeen()
	{
		PlayerPrefs.SetInt("level_old", 2);
		Action<NotifyButton> set = b => b.persistensName = "level";
		// Level 4 over level_old 2: the test expects icon1 with justNotify set and icon2 without.
		Assert.Equal("icon1", Shown(Make<NotifyButton>(b => { set(b); b.justNotify = true; })));
		NotifyButton button = Make(set);
		Assert.Equal("icon2", Shown(button));
		Click(button);
		// The click copies level into level_old, after which a new button shows no sprite at all.
		Assert.Equal(4, PlayerPrefs.GetInt("level_old"));
		Assert.Same(button, menu.clicked);
		Assert.Null(Shown(Make(set)));
	}

	[Fact]
	public void OnOffButtonLoopsOrStopsAndIsRestoredAtStart()
	{
		Action<OnOffButton> set = b => { b.persistensName = "sound"; b.stateCount = 2; b.loopState = true; };
		OnOffButton button = Make(set);
		// Expected path with two looping states from 0: 0 to 1 to 0 to 1, so a fresh button
		// restores 1; three states without looping go 1 to 2 and stay.
		Click(button);
		Click(button);
		Click(button);
		Assert.Equal("icon1", Shown(Make(set)));
		Assert.Equal(1, PlayerPrefs.GetInt("sound"));
		button = Make<OnOffButton>(b => { b.persistensName = "music"; b.stateCount = 3; b.currState = 1; });
		Click(button);
		Click(button);
		Assert.Equal("icon2", Shown(button));
		Assert.Equal(2, PlayerPrefs.GetInt("music"));
	}

	[Fact]
	public void SavedNumberShowsTheSavedIntOrItsDefault()
	{
		Assert.Equal("4", SavedNumber("level", 7));
		// coins is never saved, so the default 7 shows.
		Assert.Equal("7", SavedNumber("coins", 7));
	}

	[Fact]
	public void StatedButtonTakesTheIconOfEachMetConditionAndNegativeValuesLock()
	{
		// With level 4, =5, >4 and <4 all fail; the expected icon is 0.
		Assert.Equal(0, Stated("level", "=5 >4 <4 !4", 1, 1, 1, 1).getIcon());
		// 4 meets =4, <5 and <9; the test expects icon 2 and the -1 to leave the button inactive.
		PersistensStatedButton button = Stated("level", "=4 <5 <9", 1, 2, -1);
		Assert.Equal(2, button.getIcon());
		Assert.False(button.isActive);
	}

	[Fact]
	public void ResetPurchaseTakesTheWholeNoAdsBalance()
	{
		// Two, not one, so the check shows the whole balance is taken.
		StoreInventory.GiveItem(DataIAP.NO_ADS_LTVG.ItemId, 2);
		Click(Make<SoomlaResetSaves>());
		Assert.Equal(0, StoreInventory.GetItemBalance(DataIAP.NO_ADS_LTVG.ItemId));
	}

	[Fact]
	public void ThemeButtonSetsTheThemeUnlessLocked()
	{
		Click(Make<ThemeSetterButton>(b => { b.persistensName = "level"; b.conditions = new[] { "=4" }; b.values = new[] { -1 }; }));
		// Default -1 tells an unsaved theme apart; "=4" holds for level 4 and its -1 locks the
		// button.
		Assert.Equal(-1, PlayerPrefs.GetInt(ThemeManager.persistensName, -1));
		Click(Make<ThemeSetterButton>(b => { b.conditions = new string[0]; b.themeid = 3; }));
		Assert.Equal(3, PlayerPrefs.GetInt(ThemeManager.persistensName));
	}
}
