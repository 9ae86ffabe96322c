/*
 * Awake registers the static instance and hides the exit panel. ShowExit sets the EXIT state,
 * shows the panel, and shows or hides the quit button.
 */
using UnityEngine;

public class ExitFps1 : MonoBehaviour {
	public static ExitFps1 exitScript;
	public GameObject exitFps1;
	public GameObject quitBtn;

	void Awake () {
		exitScript = this;
		exitFps1.SetActive(false);
	}

	public void ShowExit (bool withQuit) {
		GameR.gameState = GameState.EXIT;
		quitBtn.SetActive(withQuit);
		exitFps1.SetActive(true);
	}
}
