// Stand-ins for the ad networks (no advert is ever ready here) and the phone's Android side; each logs what it was asked.
using UnityEngine;

public class Ads {
	public static Ads ads = new();
	public void showAllAds () { Debug.Log("showAllAds"); }
}

public class UnityAds {
	public static UnityAds unityads = new();
	public bool ShowAds () { Debug.Log("ShowAds"); return false; }
	public void ShowRewordAds () { Debug.Log("ShowRewordAds"); }
}

namespace ChartboostSDK {
	public enum CBLocation { Default }

	public static class Chartboost {
		public static bool hasMoreApps (CBLocation location) => false;
		public static void showMoreApps (CBLocation location) { }
	}
}

public static class U3dCallAndroid {
	public static void ShareOther () { Debug.Log("ShareOther"); }
	public static void rateGame () { Debug.Log("rateGame"); }
	public static void OpenDownload (string id) { Debug.Log("OpenDownload " + id); }
}
