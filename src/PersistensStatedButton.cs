/*
 * On start, each passing condition applies its paired value: zero or more sets the icon, and a
 * negative value deactivates the button.
 */
using UnityEngine;

public class PersistensStatedButton : ButtonScript {
	public string persistensName;
	public string[] conditions;
	public int[] values;

	// Use this for initialization
	void Start () {
		for(int i=0;i<conditions.Length;i++)
		{
			if(checkCondition(conditions[i]))
			{
				if(values[i] >= 0)
				{
					setIcon(values[i]);
				}
				else
				{
					setActive(false);
				}
			}
		}
	}
	
	private bool checkCondition(string cond)
	{
		// A condition is an operator followed by an integer, so ">3" passes when the stored value
		// is 4.
		int comparator = int.Parse(cond.Substring(1));
		int value = PlayerPrefs.GetInt(persistensName);
		
		if(cond.StartsWith("="))
		{
			if(value==comparator) return true;
		}
		else if (cond.StartsWith(">"))
		{
			if(value>comparator) return true;
		}
		else if (cond.StartsWith("<"))
		{
			if(value<comparator) return true;
		}
		return false;
	}
}
