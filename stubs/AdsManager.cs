// Stand-in for the ad networks' manager: it shows no ad and prints which one was asked for.
using UnityEngine;

public class AdsManager : MonoBehaviour {

	private static AdsManager instance;

	public static AdsManager Instance {
		get {
			return instance;
		}
	}

	void Awake () {
		instance = this;
	}

	public void ShowSmartBannerAtBottom () {
		Debug.Log("ad: ShowSmartBannerAtBottom");
	}

	public void HideBanner () {
		Debug.Log("ad: HideBanner");
	}

	public void ShowInterstitial () {
		Debug.Log("ad: ShowInterstitial");
	}

	public void PauseAd_Unity_Heyzapp_admob_applovin_Startapp () {
		Debug.Log("ad: PauseAd_Unity_Heyzapp_admob_applovin_Startapp");
	}

	public void ShowRewardedUnityAppLovin () {
		Debug.Log("ad: ShowRewardedUnityAppLovin");
	}
}
