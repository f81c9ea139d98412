// The start: plays the engine's part.
using System;
using UnityEngine;
using UnityEngine.UI;

public class Scene {

	public MenuManager menus = Add<MenuManager>("MenuManager");
	public MenuGameOver gameOver;
	public Button share, rateUs, moreGames, play;

	public Scene ()
	{
		// On an active object, AddComponent runs Awake, which sets the static servicios, and
		// Start, which signs the local user in.
		Add<ServiciosScript>("Servicios");
		menus.menuHome = new GameObject("MenuHome");
		menus.game = new GameObject("Game");
		menus.game.SetActive(false);
		menus.game.AddComponent<SliderFillArea>().rect = new RectTransform();
		menus.menuGameOver = new GameObject("MenuGameOver");
		// Kept inactive while MenuGameOver is added and wired, so its OnEnable first runs in
		// ShowGameOver, after every field below is set.
		menus.menuGameOver.SetActive(false);
		menus.menuGameOver.AddComponent<FixRotationOnEnable>();
		gameOver = menus.menuGameOver.AddComponent<MenuGameOver>();
		gameOver.level = Add<Text>("Level");
		gameOver.score = Add<Text>("Score");
		gameOver.bestScore = Add<Text>("BestScore");
		gameOver.NumMental = Add<Text>("NumMental");
		gameOver.newBestScoreLabel = new GameObject("NewBestScore");
		share = AddButton<ButtonShare>("Share");
		rateUs = AddButton<RateUsButton>("RateUs");
		moreGames = AddButton<MoreGamesButton>("MoreGames");
		play = AddButton<PlayButton>("Play");
	}

	public static Scene ShowGameOver (int level, int score, int best)
	{
		// Saved before the menu is switched on, so code reading PlayerPrefs on enable sees these
		// values.
		PlayerPrefs.SetInt("LAST_LEVEL", level);
		PlayerPrefs.SetInt("LAST_SCORE", score);
		PlayerPrefs.SetInt("BEST_SCORE", best);
		var scene = new Scene();
		scene.menus.menuGameOver.SetActive(true);
		return scene;
	}

	static T Add<T> (string name) where T : Component, new()
	{
		return new GameObject(name).AddComponent<T>();
	}

	Button AddButton<T> (string name) where T : ButtonHelper, new()
	{
		// Button comes first because ButtonHelper's OnEnable, run inside AddComponent, looks it up
		// to subscribe; menuManager is set only afterwards, but before any click.
		var button = Add<Button>(name);
		button.gameObject.AddComponent<T>().menuManager = menus;
		return button;
	}

	static void Main (string[] args)
	{
		// An optional fourth argument names the language and is matched case-sensitively; an
		// unknown name throws.
		Application.systemLanguage = Enum.Parse<SystemLanguage>(args.Length > 3 ? args[3] : "English");
		var scene = ShowGameOver(int.Parse(args[0]), int.Parse(args[1]), int.Parse(args[2]));
		var (menus, shown) = (scene.menus, scene.gameOver);
		Console.WriteLine($"Level {shown.level.text}, score {shown.score.text}, best {shown.bestScore.text}, new best {shown.newBestScoreLabel.activeSelf}, mental age {shown.NumMental.text}");
		scene.share.onClick.Invoke();
		scene.rateUs.onClick.Invoke();
		scene.moreGames.onClick.Invoke();
		// Play goes last, since it hides the game-over menu.
		scene.play.onClick.Invoke();
		Console.WriteLine($"Home {menus.menuHome.activeSelf}, game over {menus.menuGameOver.activeSelf}, game {menus.game.activeSelf}");
	}
}
