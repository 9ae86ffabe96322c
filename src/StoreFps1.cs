/*
 * Awake registers the static instance and hides the store, settings and wp objects, leaving level
 * and tabs as they are. ShowShop and ShowSetting set the game state before showing their panel,
 * and ShowWp shows the shop plus wp.
 */
using UnityEngine;

public class StoreFps1 : MonoBehaviour {
	public static StoreFps1 storeScript;
	public GameObject storeFps1;
	public GameObject settingFps1;
	public GameObject level;
	public GameObject wp;
	public GameObject[] tabs;

	void Awake () {
		storeScript = this;
		storeFps1.SetActive(false);
		settingFps1.SetActive(false);
		wp.SetActive(false);
	}

	public void ShowStoreOnly () {
		storeFps1.SetActive(true);
	}

	/// <summary>
	/// Shows only the tab at index; an index outside 0..Length-1 hides every tab.
	/// </summary>
	public void ShowSelectedTab (int index) {
		for (int i = 0; i < tabs.Length; i++)
			tabs[i].SetActive(i == index);
	}

	public void ShowLevel (bool b) {
		level.SetActive(b);
	}

	public void ShowWp () {
		ShowShop();
		wp.SetActive(true);
	}

	public void ShowShop () {
		GameR.gameState = GameState.STORE;
		ShowStoreOnly();
	}

	public void ShowSetting () {
		GameR.gameState = GameState.SETTING;
		settingFps1.SetActive(true);
	}
}
