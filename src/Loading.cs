/*
 * Awake hides the panel. ShowLoading(true) sets LOADING and shows it, and the next Update that
 * finds it shown hides it again and shows the menu.
 */
using UnityEngine;

public class Loading : MonoBehaviour {
	public static Loading loadScript;
	public GameObject loading;

	void Awake () {
		loadScript = this;
		loading.SetActive(false);
	}

	void Update () {
		if (loading.activeSelf) {
			ShowLoading(false);
			MenuFps1.menuScript.ShowMenu(true);
		}
	}

	public void ShowLoading (bool b) {
		if (b)
			GameR.gameState = GameState.LOADING;
		loading.SetActive(b);
	}
}
