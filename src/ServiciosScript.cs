/*
 * Signs the local user in on Start and posts scores to the mental_age board, ignoring callback
 * results; Awake publishes the instance as servicios.
 */
using UnityEngine;

public class ServiciosScript : MonoBehaviour {

	public static ServiciosScript servicios;

	void Awake ()
	{
		servicios = this;
	}

	void Start ()
	{
		Social.localUser.Authenticate(success => { });
	}

	public bool Autenticado ()
	{
		return Social.localUser.authenticated;
	}

	public void SoloPuntajes (int score)
	{
		Social.ReportScore(score, "mental_age", success => { });
	}
}
