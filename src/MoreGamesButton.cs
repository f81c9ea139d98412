/*
 * On click, logs the button name and opens a store details page.
 */
using UnityEngine;

public class MoreGamesButton : ButtonHelper {

	public override void OnClicked ()
	{
		print("OnClicked : " + gameObject.name);

		Application.OpenURL("market://details?id=would.you.rather.espanol");
	}
}
