// Does the engine's part: builds the scene as the editor wires it, calls Awake then Start,
// hands each line of standard input to the UIController and prints what the screen shows.
using System;
using UnityEngine;
using UnityEngine.UI;

public static class Game
{
	/// <summary>
	/// Wires the scene by hand: a HUD child holding a Score label at "0" and a Level label at "1",
	/// and a game-over child holding two empty texts. Every reference is set before the broadcasts,
	/// so Awake and Start can already use them.
	/// </summary>
	public static UIController LoadScene ()
	{
		GameObject canvas = new GameObject ();
		UIController ui = canvas.AddComponent<UIController> ();
		ui.HUDView = Child (canvas);
		ui.GameOverView = Child (canvas);
		ui.mScore = Label (ui.HUDView, "0").gameObject.AddComponent<Score> ();
		Label (ui.HUDView, "1").gameObject.AddComponent<Level> ();
		ui.txtHighScore = Label (ui.GameOverView, string.Empty);
		ui.txtCurrentScore = Label (ui.GameOverView, string.Empty);
		// AddComponent here never calls Awake, so the whole tree gets Awake before any Start, the
		// order the engine uses.
		canvas.BroadcastMessage ("Awake");
		canvas.BroadcastMessage ("Start");
		return ui;
	}

	static GameObject Child (GameObject parent)
	{
		GameObject child = new GameObject ();
		child.transform.SetParent (parent.transform);
		return child;
	}

	static Text Label (GameObject parent, string text)
	{
		Text label = Child (parent).AddComponent<Text> ();
		label.text = text;
		return label;
	}

	static void Main ()
	{
		UIController ui = LoadScene ();
		// Reloading a level rebuilds the scene and rebinds ui, so the loop then reads the new
		// views.
		Application.levelLoader = level => ui = LoadScene ();
		Application.quitting += () => Environment.Exit (0);
		string line;
		while ((line = Console.ReadLine ()) != null) {
			// An unknown command falls through the switch and still prints the screen. A score or
			// level line without a numeric second word throws out of Main.
			string[] words = line.Split (' ');
			switch (words [0]) {
			case "score": ui.AddScore (int.Parse (words [1])); break;
			case "level": ui.AddLevel (int.Parse (words [1])); break;
			case "gameover": ui.ShowGameOver (); break;
			case "restart": ui.RestartGame (); break;
			case "share": ui.FacebookShare (); break;
			case "leaderboard": ui.ShowLeaderboard (); break;
			case "quit": ui.QuitGame (); break;
			}
			if (ui.HUDView.activeSelf)
				Console.WriteLine ("score " + ui.mScore.GetComponent<Text> ().text + " level " + ui.HUDView.GetComponentInChildren<Level> ().GetComponent<Text> ().text);
			else
				Console.WriteLine ("game over: best " + ui.txtHighScore.text + ", score " + ui.txtCurrentScore.text);
		}
	}
}
