/*
 * Shows a stored integer, or defaultValue when it is absent, in the attached Text.
 */
using UnityEngine;

public class PersistensIntToText : MonoBehaviour {
	
	public string persistensName;
	public int defaultValue = 0;
	void Start () {
		GetComponent<UnityEngine.UI.Text>().text = PlayerPrefs.GetInt(persistensName,defaultValue).ToString();
	}
}
