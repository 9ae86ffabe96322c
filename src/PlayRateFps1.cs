/*
 * Shows a rating dialog, remembering the game state it interrupted and switching to RATE; Close22
 * restores that state and hides the dialog, while Rate22 opens rating and leaves it open.
 */
using UnityEngine;

public class PlayRateFps1 : MonoBehaviour {
	public static PlayRateFps1 playRateScript;
	public GameObject playRateFps1;
	private GameState preState;
	// Use this for initialization
	void Start () {
		playRateScript = this;
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void ShowPlayRate(){
		preState = GameR.gameState;
		GameR.gameState=GameState.RATE;
		playRateFps1.SetActive(true);
	}
	public void PlayRateBtnResponse() {
		switch (BtnClick.btnname) {
		case "Close22":
				GameR.SetGameState (preState);
				playRateFps1.SetActive (false);
				break;
		case "Rate22":
				U3dCallAndroid.rateGame ();
				break;
		}
	}

}
