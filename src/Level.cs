/*
 * Level counter starting at 1, shown on this object's Text only after each AddLevel.
 */
using UnityEngine;
using UnityEngine.UI;

public class Level : MonoBehaviour {
	
	int currentLevel;
	// Use this for initialization
	void Start () {
		currentLevel = 1;
	}
	
	public void AddLevel(int val)
	{
		currentLevel += val;
		GetComponent<Text>().text = string.Empty + currentLevel;
	}
}
