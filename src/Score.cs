/*
 * Running score total, written to this object's Text each time AddScore adds to it.
 */
using UnityEngine;
using UnityEngine.UI;

public class Score : MonoBehaviour {

	public int currentscore;

	public void AddScore(int value)
	{
		currentscore += value;
		GetComponent<Text> ().text = currentscore + "";
	}

	public int GetScore()
	{
		return currentscore;
	}
	
}
