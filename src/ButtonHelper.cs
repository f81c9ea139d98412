/*
 * Ties a sibling Button's click to the subclass's OnClicked, subscribing on enable and
 * unsubscribing on disable.
 */
using UnityEngine;
using UnityEngine.UI;

public abstract class ButtonHelper : MonoBehaviour {

	public MenuManager menuManager;

	public abstract void OnClicked ();

	void OnEnable ()
	{
		GetComponent<Button>().onClick.AddListener(OnClicked);
	}

	void OnDisable ()
	{
		RemoveListener();
	}

	protected void RemoveListener ()
	{
		GetComponent<Button>().onClick.RemoveListener(OnClicked);
	}
}
