/*
 * Runs the main menu: the first Start hides the menu and shows loading, later starts show the
 * store's weapon view instead. Clicks are handled only in the MENU state and dispatched by button
 * name to play, shop, settings, ads, sharing, rating and exit, while Escape opens the exit dialog
 * with ads.
 */
using UnityEngine;
using ChartboostSDK;
public class MenuFps1 : MonoBehaviour {
    public GameObject menuFps1;
	public static MenuFps1 menuScript=null;
    /// <summary>
    /// Static, so it outlives this component; the loading screen appears only on the first Start in
    /// a run.
    /// </summary>
    public static bool bStarted=false;
    public AlphaTween at;
    // Use this for initialization
    void Start () {
		PlayerRManager.player.blood = 100f;
	    menuScript=this;
		if (!bStarted) {
			ShowMenu (false);
			Loading.loadScript.ShowLoading (true);

		} else {
            StoreFps1.storeScript.ShowWp();
                

		}
        bStarted = true;


    }

    // Update is called once per frame
    void Update()
    {
        if (Input.GetKeyUp(KeyCode.Escape))
        {
            ExitFps1.exitScript.ShowExit(true);
            Ads.ads.showAllAds();
        }
    }
    public void OnClick()
    {
        // Ignores clicks while another screen owns the game state.
        if (GameR.gameState != GameState.MENU)
            return;
        string objectName = UIButton.current.gameObject.name;
        Debug.Log(objectName);
        switch (objectName)
        {
            case "PlayBtn":
                StartCoroutine(UIAnimation._instance.HideMenuUI());
                break;
            case "ShopBtn":
                StoreFps1.storeScript.ShowShop();
                ShowMenu(false);
                break;
            case "SettingBtn":
                StoreFps1.storeScript.ShowSetting();
                ShowMenu(false);
                break;
            case "MoreBtn":
                if (Chartboost.hasMoreApps(CBLocation.Default))
                    Chartboost.showMoreApps(CBLocation.Default); 
                else
                    ExitFps1.exitScript.ShowExit(false);
                break;
            case "ExitBtn":
                ExitFps1.exitScript.ShowExit(true);
                // When the Unity Ads call returns false, the other ad networks are shown instead.
                if (!UnityAds.unityads.ShowAds())
                    Ads.ads.showAllAds();
                break;
            case "ShareBtn":
                U3dCallAndroid.ShareOther();
                break;
            case "RateBtn":
                 U3dCallAndroid.rateGame();
                break;
            case "Game1":
                U3dCallAndroid.OpenDownload(AdsIds.game1);
                break;
            case "GetFreeCoinsBtn":
				UnityAds.unityads.ShowRewordAds ();
                break;

        }
        GameSoundResR.gameSoundRes.ButtonClick();
    }
    void ShowExitDeleay()
    {
    }
    public void ShowMenu(bool b)
    {
        if (b)
        {
            // The show animation runs only when arriving from another state; calling this while
            // already in MENU just keeps the state.
            if (GameR.gameState != GameState.MENU)
            {
                StartCoroutine(UIAnimation._instance.ShowMenuUI());
                at.PlayForward();
            }
            GameR.gameState = GameState.MENU;
            
        }
        else
        {
            // Hiding only plays the tween back and leaves gameState unchanged.
            at.PlayBack();
        }
    }
}
