/*
 * Shows a badge when stored progress differs from the last-seen copy: icon 1, or the gain, so
 * progress 5 over 3 gives icon 2.
 */
using UnityEngine;

public class NotifyButton : ButtonScript {
	
	public string persistensName;
	public bool justNotify;

	// Use this for initialization
	void Start () {
	
		int progress = PlayerPrefs.GetInt(persistensName,0);
		int oldProgress = PlayerPrefs.GetInt(persistensName+"_old",0);
		
		if(progress!=oldProgress)
		{
			if(justNotify) setIcon(1);
			else		   setIcon(progress-oldProgress);
		}
	}

	public override void OnClick() {
		// Marks the current progress as seen, so the badge clears on the next Start.
		PlayerPrefs.SetInt(persistensName+"_old",PlayerPrefs.GetInt(persistensName,0));
		base.OnClick();
	}
}
