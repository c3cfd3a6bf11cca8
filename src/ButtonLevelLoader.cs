/*
 * Loads the scene named by levelName on click and remembers this button in a static field.
 */
using UnityEngine;

public class ButtonLevelLoader : ButtonScript {
	public static ButtonLevelLoader lastButton= null;
	public string levelName;
	
	public override void OnClick()
	{
		lastButton = this;
		Application.LoadLevel(levelName);
	}
}
