/*
 * Switches between the HUD and game-over panels, forwards score and level increments to components
 * under the HUD, keeps the best score in PlayerPrefs and offers restart, quit, leaderboard and
 * share actions. ShowGameOver reads mScore while AddScore goes through HUDView, so mScore should
 * be that same Score for the result to include the added points.
 */
using UnityEngine;
using UnityEngine.UI;

public class UIController : MonoBehaviour {

	const string FBAppID = "YOUR_FACEBOOK_APP_ID";
	const string FBShareUrl = "https://www.facebook.com/dialog/feed"; //codigo do Facebook
	const string ImgUrl = "http://game-assets.example/files/bubbly-bubble_icon_512.png"; //icone do jogo
	public GameObject HUDView;
	public GameObject GameOverView;
	public Text txtHighScore,txtCurrentScore; //Codigo para ler a variavel e colocar na tela
	public Score mScore; // Pontuacao
	// Use this for initialization
	public void Awake(){
		GameOverView.SetActive (false);
		HUDView.SetActive (true);
	}

	public void ShowLeaderboard(){
		Social.ShowLeaderboardUI ();
	}
	public void RestartGame()
	{
		//recarrega a fase
		Application.LoadLevel (Application.loadedLevel);
	}
	//codigo para postar no facebook
	public void FacebookShare()
	{
		Application.OpenURL (FBShareUrl +
		                     "?app_id=" + FBAppID +
		                     "&name=" + WWW.EscapeURL ("Bubble Marble Shooter") + 
		                     "&picture=" + WWW.EscapeURL (ImgUrl) +
		                     "&link=" + WWW.EscapeURL ("https://play.google.com/store/apps/details?id=com.example.bubbleshooter") +
		                     "&caption=" + WWW.EscapeURL ("I got " + mScore.GetScore () + " points in Bubbly Bubble") +
		                     "&description=" + WWW.EscapeURL ("Over 500 levels of bubble shooting goodness") +
		                     "&redirect_uri=https://facebook.com");
	}
	// pontuacao
	public void AddScore(int val)
	{
		// Finds the Score on the HUD or its children; inactive objects are skipped, so this needs
		// the HUD active.
		HUDView.GetComponentInChildren<Score>().AddScore(val);
	}
	//aumenta a variavel
	public void AddLevel(int val)
	{
		HUDView.GetComponentInChildren<Level> ().AddLevel (val);
	}

	public void ShowGameOver()
	{
		HUDView.SetActive(false);
		GameOverView.SetActive (true);
		int score = mScore.GetScore();
		// A missing key yields 0, so any positive first score becomes the new record.
		int lastHighScore = PlayerPrefs.GetInt("high_score",0);
		if (score > lastHighScore) {
			PlayerPrefs.SetInt ("high_score", score);
			txtHighScore.text = ("New " + score);
		} else {
			txtHighScore.text = string.Empty + lastHighScore;
		}
		txtCurrentScore.text = string.Empty + score;
	}

	public void QuitGame()
	{
		Application.Quit ();//codigo para Fechar o jogo

	}



}
