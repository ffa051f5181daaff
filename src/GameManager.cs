/*
 * Switches to the "Menu" level when KillGame is called.
 */
using UnityEngine;

public class GameManager : MonoBehaviour
{
	public void KillGame()
	{
		Application.LoadLevel("Menu");
	}
}
