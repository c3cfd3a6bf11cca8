// Does Unity's part for one menu scene.
using Soomla.Store;
using UnityEngine;
using UnityEngine.UI;
using static Scene;

// Saved values, as an earlier game left them.
PlayerPrefs.SetInt("stars", 5);
// The _old key sits beside the value it pairs with, as level_old does beside level in the tests.
PlayerPrefs.SetInt("stars_old", 3);
// Default 0 applies only to an unsaved key, as the coins test shows.
Console.WriteLine("PersistensIntToText: shows " + SavedNumber("stars", 0));
Report(Make<ButtonScript>(), Shown);
Report(Make<NotifyButton>(b => b.persistensName = "stars"), Shown);
Report(Make<OnOffButton>(b => { b.persistensName = "sound"; b.stateCount = 2; }), Shown);
// Splits into ">3" and "<1" beside the values 2 and -1; with stars at 5 only ">3" holds.
Report(Stated("stars", ">3 <1", 2, -1), Shown);
Report(Make<ThemeSetterButton>(b => { b.conditions = new string[0]; b.themeid = 2; }), b => "theme saved " + PlayerPrefs.GetInt(ThemeManager.persistensName));
Report(Make<ButtonLevelLoader>(b => b.levelName = "Level2"), b => "loaded " + Application.loadedLevelName);
// No call here gives the no-ads item, so its balance starts at zero.
Report(Make<SoomlaResetSaves>(), b => "balance " + StoreInventory.GetItemBalance(DataIAP.NO_ADS_LTVG.ItemId));
// Last, so the reset does not wipe saved values before the other buttons read them.
Report(Make<ButtonResetSaves>(), b => "saved stars " + PlayerPrefs.GetInt("stars", -1));

// Clicks before describing, so each line shows the state after one press and release.
void Report(ButtonScript button, Func<ButtonScript, string> did)
{
	Click(button);
	Console.WriteLine(button.GetType().Name + ": " + did(button));
}

// Makes, starts and clicks scripts as Unity does; the tests use it too.
public static class Scene
{
	/// <summary>
	/// One Menu for every made button and every test; its clicked field keeps the last click until
	/// cleared.
	/// </summary>
	public static Menu menu = new GameObject().AddComponent<Menu>();

	public static T Make<T>(Action<T> set = null) where T : ButtonScript, new()
	{
		T button = new GameObject().AddComponent<T>();
		button.gameObject.AddComponent<SpriteRenderer>();
		button.images = Sprites("icon");
		button.downImages = Sprites("pressed");
		button.inactiveImages = Sprites("locked");
		button.listener = menu;
		set?.Invoke(button);
		// Sent after set so fields given by the caller are in place when Start runs; the stub's
		// AddComponent never calls Start itself.
		button.gameObject.SendMessage("Start");
		return button;
	}

	public static PersistensStatedButton Stated(string persistensName, string conditions, params int[] values) =>
		Make<PersistensStatedButton>(b => { b.persistensName = persistensName; b.conditions = conditions.Split(' '); b.values = values; });

	/// <summary>
	/// For example "icon" gives sprites named icon0, icon1 and icon2.
	/// </summary>
	static Sprite[] Sprites(string name) => Array.ConvertAll(new[] { 0, 1, 2 }, i => new Sprite { name = name + i });

	/// <summary>
	/// Null when no sprite has been set.
	/// </summary>
	public static string Shown(ButtonScript button) => button.GetComponent<SpriteRenderer>().sprite?.name;

	public static string SavedNumber(string persistensName, int defaultValue)
	{
		PersistensIntToText script = new GameObject().AddComponent<PersistensIntToText>();
		Text text = script.gameObject.AddComponent<Text>();
		script.persistensName = persistensName;
		script.defaultValue = defaultValue;
		script.gameObject.SendMessage("Start");
		return text.text;
	}

	public static void Click(ButtonScript button)
	{
		button.gameObject.SendMessage("OnMouseDown");
		button.gameObject.SendMessage("OnMouseUp");
	}
}

// The game's menu: every button's listener.
public class Menu : MonoBehaviour, iButtonListener
{
	public ButtonScript clicked;

	public void ButtonClick(ButtonScript button)
	{
		clicked = button;
		print("menu: " + button.GetType().Name + " clicked");
	}
}
