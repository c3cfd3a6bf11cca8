/*
 * Clicking switches the theme to themeid and does not notify a listener.
 */
using UnityEngine;

public class ThemeSetterButton : PersistensStatedButton {
	public int themeid;

	public override void OnClick() {
		ThemeManager.changeThemeStatic(themeid);
	}
}
