/*
 * Awake registers the static instance. Each routine needs MenuFps1.menuScript set, and HideMenuUI
 * also needs MapFps1.mapScript; each routine ends at its first MoveNext.
 */
using System.Collections;
using UnityEngine;

public class UIAnimation : MonoBehaviour {
	public static UIAnimation _instance;

	void Awake () {
		_instance = this;
	}

	public IEnumerator ShowMenuUI () {
		MenuFps1.menuScript.menuFps1.SetActive(true);
		yield break;
	}

	public IEnumerator HideMenuUI () {
		MenuFps1.menuScript.menuFps1.SetActive(false);
		MapFps1.mapScript.ShowMap();
		yield break;
	}
}
