/*
 * Runs UIController against scenes from Game.LoadScene; xUnit builds a new class instance per
 * test, so the ui field gives each test a fresh scene. PlayerPrefs, Application's hooks and
 * Console.Out are static and outlive a test, which is why parallel runs are turned off.
 */
using System;
using System.IO;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior (DisableTestParallelization = true)]

public class UIControllerTests
{
	readonly UIController ui = Game.LoadScene ();

	internal static string Output (Action action)
	{
		TextWriter console = Console.Out;
		StringWriter output = new StringWriter ();
		Console.SetOut (output);
		try {
			action ();
		} finally {
			// Restored in finally, so an action that throws still leaves the console as it was for
			// later tests.
			Console.SetOut (console);
		}
		return output.ToString ();
	}

	string HudLabel<T> () where T : Component { return ui.HUDView.GetComponentInChildren<T> ().GetComponent<Text> ().text; }

	[Fact]
	public void StartShowsTheHudOnly ()
	{
		Assert.True (ui.HUDView.activeSelf);
		Assert.False (ui.GameOverView.activeSelf);
	}

	[Fact]
	public void AddScoreShowsTheSum ()
	{
		ui.AddScore (10);
		ui.AddScore (-3);
		Assert.Equal ("7", HudLabel<Score> ());
	}

	[Fact]
	public void LevelStartsAtOne ()
	{
		ui.AddLevel (1);
		Assert.Equal ("2", HudLabel<Level> ());
	}

	[Fact]
	public void GameOverSavesOnlyABetterScore ()
	{
		PlayerPrefs.SetInt ("high_score", 6);
		ui.AddScore (7);
		ui.ShowGameOver ();
		Assert.False (ui.HUDView.activeSelf);
		Assert.True (ui.GameOverView.activeSelf);
		Assert.Equal ("New 7", ui.txtHighScore.text);
		Assert.Equal (7, PlayerPrefs.GetInt ("high_score", 0));
		// The first game over stored 7, so a second scene scoring 7 only ties and shows no "New"
		// prefix.
		UIController tie = Game.LoadScene ();
		tie.AddScore (7);
		tie.ShowGameOver ();
		Assert.Equal ("7", tie.txtHighScore.text);
		Assert.Equal ("7", tie.txtCurrentScore.text);
	}

	[Fact]
	public void RestartLoadsTheLevelAgainAndQuitReachesTheHost ()
	{
		int loaded = -1;
		bool quit = false;
		Action onQuit = () => quit = true;
		Application.levelLoader = level => loaded = level;
		Application.quitting += onQuit;
		ui.RestartGame ();
		ui.QuitGame ();
		// quitting is static, so the handler is removed before other tests call Quit.
		Application.quitting -= onQuit;
		// LoadLevel records loadedLevel before passing the same index to levelLoader.
		Assert.Equal (Application.loadedLevel, loaded);
		Assert.True (quit);
	}

	[Fact]
	public void ShareEscapesTheCaptionWithTheScore ()
	{
		ui.AddScore (42);
		string url = Output (ui.FacebookShare).Trim ().Replace ("OpenURL: ", string.Empty);
		Assert.Contains ("&caption=I+got+42+points", url);
		Assert.DoesNotContain (" ", url);
	}

	[Fact]
	public void LeaderboardReachesTheGameService ()
	{
		Assert.Contains ("Leaderboard shown", Output (ui.ShowLeaderboard));
	}
}
