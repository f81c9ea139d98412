/*
 * On click, logs the name, starts the game through menuManager, then calls RemoveListener.
 */
using UnityEngine;

public class PlayButton : ButtonHelper {

    public override void OnClicked()
	{
		print("OnClicked : " + gameObject.name);

		menuManager.GoToGame();
		RemoveListener();
	}
}
