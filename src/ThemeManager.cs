/*
 * Saves the chosen theme id as an int in PlayerPrefs under the key "theme".
 */
using UnityEngine;

public static class ThemeManager {
	public const string persistensName = "theme";

	public static void changeThemeStatic(int themeid)
	{
		PlayerPrefs.SetInt(persistensName,themeid);
	}
}
