/*
 * Clicking erases every PlayerPrefs entry and writes the change to disk.
 */
using UnityEngine;

public class ButtonResetSaves : ButtonScript {
	
	public override void OnClick()
	{
		PlayerPrefs.DeleteAll();
		PlayerPrefs.Save();
		print("saves had been deleted");
		PlayerPrefs.DeleteAll();
	}
}
