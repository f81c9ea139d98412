/*
 * Reads back the saved level and scores; keys never set give 0.
 */
using UnityEngine;

public static class ScoreManager {

	public static int GetLastLevel ()
	{
		return PlayerPrefs.GetInt("LAST_LEVEL");
	}

	public static int GetLastScore ()
	{
		return PlayerPrefs.GetInt("LAST_SCORE");
	}

	public static int GetBestScore ()
	{
		return PlayerPrefs.GetInt("BEST_SCORE");
	}

	public static bool GetLastScoreIsBest ()
	{
		// Ties count as a new best but zero never does: score 4 against best 4 gives true, 0
		// against 0 gives false.
		return GetLastScore() > 0 && GetLastScore() >= GetBestScore();
	}
}
