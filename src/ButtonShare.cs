/*
 * Builds a localized share message ending in the best score and opens a tweet-composition page
 * when clicked. The text and lang parameter default to English and are replaced for Spanish,
 * Italian, French, Portuguese or German.
 */
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;

public class ButtonShare : ButtonHelper {
	public override void OnClicked ()
	{
		string textToDisplay = "Find your mental age with maths, my best score: ";
		string score = ScoreManager.GetBestScore().ToString() + " https://mentalage.example/app #mentalage";
		
		print("OnClicked : " + gameObject.name);
		
		string url = "http://twitter.com/intent/tweet";
		string culture = "en";
		
		// Only one system language can match, so at most one block replaces the English defaults.
		if (Application.systemLanguage == SystemLanguage.Spanish)
		{
			culture = "es";
			textToDisplay = "Encuentra tu edad mental con matematicas, mi mejor score: ";
		}
		if (Application.systemLanguage == SystemLanguage.Italian)
		{
			culture = "it";
			textToDisplay = "Trova la tua età mentale con la matematica, best score: ";
		}
		if (Application.systemLanguage == SystemLanguage.French)
		{
			culture = "fr";
			textToDisplay = "Trouvez votre âge de l'esprit avec les maths, best score: ";
		}
		if (Application.systemLanguage == SystemLanguage.Portuguese)
		{
			culture = "pt";
			textToDisplay = "Encontre o seu idade mental com matemática, best score: ";
		}
		if (Application.systemLanguage == SystemLanguage.German)
		{
			culture = "de";
			textToDisplay = "Finden Sie Ihren Geist Alter mit Mathematik, best score: ";
		}
		
		
		textToDisplay += score;

		// Both query values are URL-escaped so spaces, accents and the '#' in the score suffix
		// stay inside the query string.
		Application.OpenURL(url + "?text=" + WWW.EscapeURL(textToDisplay) + "&lang=" + WWW.EscapeURL(culture));
		
		RemoveListener();
	}
}
