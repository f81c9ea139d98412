/*
 * Builds the game-over scene through Scene.ShowGameOver and checks score reporting, the shown
 * texts, the buttons and Util's random helpers; PlayerPrefs, Social and Application hold static
 * state shared across tests.
 */
using UnityEngine;
using Xunit;

public class JobTests {

	[Theory]
	[InlineData(0, 0, 0, 0, false)]
	[InlineData(4, 4, 1, 5, true)]
	[InlineData(65, 70, 43, 47, false)]
	public void GameOverReportsAndShowsTheScores (int score, int best, int lowAge, int highAge, bool newBest)
	{
		// The newBest column follows ScoreManager.GetLastScoreIsBest: 0 and 0 is false since zero
		// never counts, 4 and 4 is true because a tie counts, and 65 below 70 is false.
		var gameOver = Scene.ShowGameOver(4, score, best).gameOver;
		Assert.Equal(score, Social.reportedScore);
		Assert.Equal(("4", $"{score}", $"{best}", newBest), (gameOver.level.text, gameOver.score.text, gameOver.bestScore.text, gameOver.newBestScoreLabel.activeSelf));
		Assert.InRange(int.Parse(gameOver.NumMental.text), lowAge, highAge);
	}

	[Fact]
	public void NoReportWhileSignedOut ()
	{
		var menu = Scene.ShowGameOver(1, 30, 50).menus.menuGameOver;
		// SetActive with an unchanged value sends nothing, so the menu is switched off first to
		// make the next SetActive send OnEnable while signed out.
		menu.SetActive(false);
		Social.localUser.authenticated = false;
		Social.reportedScore = null;
		menu.SetActive(true);
		Assert.Null(Social.reportedScore);
	}

	[Fact]
	public void ShareOpensTheTweetInTheSystemLanguageOncePerShow ()
	{
		Application.systemLanguage = SystemLanguage.Spanish;
		var share = Scene.ShowGameOver(1, 5, 12).share;
		share.onClick.Invoke();
		// Reset right after the click, so the Spanish URL asserted next was fixed at click time,
		// and later tests see English.
		Application.systemLanguage = SystemLanguage.English;
		Assert.Equal("http://twitter.com/intent/tweet?text=Encuentra+tu+edad+mental+con+matematicas%2C+mi+mejor+score%3A+12+https%3A%2F%2Fmentalage.example%2Fapp+%23mentalage&lang=es", Application.openedURL);
		string first = null;
		for (int i = 0; i < 2; i++)
		{
			share.gameObject.SetActive(false);
			share.gameObject.SetActive(true);
			share.onClick.Invoke();
			var url = Application.openedURL;
			share.onClick.Invoke();
			// Assert.Same demands the same string object, not just equal text, after a second
			// click.
			Assert.Same(url, Application.openedURL);
			Assert.Equal(first ??= url, url);
		}
	}

	[Fact]
	public void StoreButtonsOpenTheirPagesAndPlayShowsTheGameThenStopsListening ()
	{
		var scene = Scene.ShowGameOver(1, 5, 12);
		scene.rateUs.onClick.Invoke();
		Assert.Equal("market://details?id=com.studioexample.testedad", Application.openedURL);
		scene.moreGames.onClick.Invoke();
		Assert.Equal("market://details?id=would.you.rather.espanol", Application.openedURL);
		var menus = scene.menus;
		var rect = menus.game.GetComponent<SliderFillArea>().rect;
		var transform = menus.menuGameOver.transform;
		Assert.Equal(Quaternion.identity, transform.rotation);
		transform.rotation = new Quaternion();
		// This works because anchoredPosition is a field, so x is changed in place.
		rect.anchoredPosition.x = 3;
		scene.play.onClick.Invoke();
		Assert.Equal((false, false, true), (menus.menuHome.activeSelf, menus.menuGameOver.activeSelf, menus.game.activeSelf));
		Assert.Equal(Quaternion.identity, transform.rotation);
		Assert.Equal(Vector2.zero, rect.anchoredPosition);
		// With home shown again, a second Play click must leave it on, which shows the listener
		// was dropped after the first click.
		menus.menuHome.SetActive(true);
		scene.play.onClick.Invoke();
		Assert.True(menus.menuHome.activeSelf);
	}

	[Fact]
	public void RandomHelpersStayInRangeWithTheMaximumExcluded ()
	{
		// A hundred draws sample the bounds; a pass makes a breach unlikely, not impossible.
		for (int i = 0; i < 100; i++)
		{
			Assert.True(Util.RandomValue() is >= 0 and < 1);
			Assert.True(Util.RandomRange(2f, 3f) is >= 2 and < 3);
			Assert.InRange(Util.RandomRange(0, 2), 0, 1);
		}
	}
}
