/*
 * On click, logs the button name and opens the app's store details page.
 */
using UnityEngine;

public class RateUsButton : ButtonHelper {
	
	public override void OnClicked ()
	{
		print("OnClicked : " + gameObject.name);

		Application.OpenURL("market://details?id=com.studioexample.testedad");
	}
}
