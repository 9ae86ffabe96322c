/*
 * Drives a map-selection panel: ShowMap switches the store to its store-only view on tab 0, sets
 * the state to MAP and shows the panel; clicking a map button stores that map's index, calls
 * ShowLevel(false) on the store and hides the panel.
 */
using UnityEngine;

public class MapFps1 : MonoBehaviour {
	public static MapFps1 mapScript;
	public GameObject mapFps1;
	
	// Use this for initialization
	void Awake () {
	mapScript = this;
		mapFps1.SetActive(false);
	}

	public void OnClick()
	{
		string objectName = UIButton.current.gameObject.name;
		// Names Map1 to Map4 select indices 1 to 4; any other name changes nothing but still plays
		// the click sound.
		switch (objectName)
		{
            case "Map1":
                GameR.mapManager.SetCurMapIndex(1);
				StoreFps1.storeScript.ShowLevel(false);
                mapFps1.SetActive(false);
                break;
			case "Map2":
				GameR.mapManager.SetCurMapIndex(2);
				StoreFps1.storeScript.ShowLevel(false);
				mapFps1.SetActive(false);
                break;
			case "Map3":
				GameR.mapManager.SetCurMapIndex(3);
				StoreFps1.storeScript.ShowLevel(false);
				mapFps1.SetActive(false);
                break;
			case "Map4":
				GameR.mapManager.SetCurMapIndex(4);
				StoreFps1.storeScript.ShowLevel(false);
				mapFps1.SetActive(false);
                break;

		}
		GameSoundResR.gameSoundRes.ButtonClick();
	}
	public void ShowMap(){
		StoreFps1.storeScript.ShowStoreOnly();
		StoreFps1.storeScript.ShowSelectedTab(0);
		GameR.gameState = GameState.MAP;
		mapFps1.SetActive(true);
	}

	public void HideMap(){
		mapFps1.SetActive(false);
	}
}
