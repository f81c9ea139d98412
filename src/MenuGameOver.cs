/*
 * Fills the game-over panel on each enable. It sends the last score to the services object when
 * authenticated, shows last level, last score and best score, and toggles the new-best label. It
 * also picks a random mental-age figure from a band set by the last score.
 */
using UnityEngine;
using UnityEngine.UI;

public class MenuGameOver : MonoBehaviour {

	public Text level;
	public Text score;
	public Text bestScore;
	public Text NumMental;
	public GameObject newBestScoreLabel;

	void OnEnable () 
	{
        if (ServiciosScript.servicios.Autenticado())
        {
            ServiciosScript.servicios.SoloPuntajes(ScoreManager.GetLastScore());
        }
		level.text = ScoreManager.GetLastLevel().ToString();
		score.text = ScoreManager.GetLastScore().ToString();
		bestScore.text = ScoreManager.GetBestScore().ToString();
		
		if (ScoreManager.GetLastScoreIsBest())
		{
			newBestScoreLabel.SetActive(true);
		}
		else
		{
			newBestScoreLabel.SetActive(false);
		}

		
		// Checks run from widest to narrowest band, so the last one that matches wins. A score of
		// 40 ends in Range(25,30), which gives 25 to 29 because the int maximum is exclusive. 65
		// or more keeps 43 to 47, and exactly 0 shows "0".
		NumMental.text = Random.Range(43,48).ToString();
		if ( ScoreManager.GetLastScore() < 65)
		{
			NumMental.text = Random.Range(37,42).ToString();
		}
		if ( ScoreManager.GetLastScore() < 55)
		{
			NumMental.text = Random.Range(31,36).ToString();
		}
		if ( ScoreManager.GetLastScore() < 45)
		{
			NumMental.text = Random.Range(25,30).ToString();
		}
		if ( ScoreManager.GetLastScore() < 35)
		{
			NumMental.text = Random.Range(19,24).ToString();
		}
		if ( ScoreManager.GetLastScore() < 25)
		{
			NumMental.text = Random.Range(13,18).ToString();
		}
		if ( ScoreManager.GetLastScore() < 15)
		{
			NumMental.text = Random.Range(7,12).ToString();
		}
		if ( ScoreManager.GetLastScore() < 5)
		{
			NumMental.text = Random.Range(1,6).ToString();
		}
		if ( ScoreManager.GetLastScore() == 0)
		{
			NumMental.text = "0";
		}
	}
}
