/*
 * A multi-state toggle that loads its state from PlayerPrefs, advances on click, and saves it
 * again.
 */
using UnityEngine;

public class OnOffButton : ButtonScript {

	public int stateCount;
	public int currState = 0;
	public bool loopState;
	public string persistensName;
	
	// Use this for initialization
	void Start () {
		currState = PlayerPrefs.GetInt(persistensName,currState);
		StartParent();
		setIcon(currState);
	}

	public override void OnClick() {
		// With stateCount 3 and looping on, states go 0, 1, 2, 0; without looping they stop at 2.
		if(loopState)
			setIcon( currState=(currState+1)%stateCount);
		else if(currState < stateCount - 1)
			setIcon(++currState);

		PlayerPrefs.SetInt(persistensName,currState);
	}
}
