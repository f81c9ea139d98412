/*
 * Holds the three screens; GoToGame hides both menus and shows the game.
 */
using UnityEngine;

public class MenuManager : MonoBehaviour {

	public GameObject menuHome;
	public GameObject menuGameOver;
	public GameObject game;

	public void GoToGame ()
	{
		menuHome.SetActive(false);
		menuGameOver.SetActive(false);
		game.SetActive(true);
	}
}
