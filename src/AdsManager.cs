/*
 * Holds the scene's banner and interstitial ad components and, on each game state change, asks
 * every one configured for the new state to show its ad. Start copies the inspector arrays into
 * static fields and initialises each network, so the static methods depend on Start having run.
 * setStateChange records the previous state, calls RemoveAds (whose body is empty) and then shows
 * interstitials before banners.
 */
using UnityEngine;

[System.Serializable]
public class AdNetworkInfo{
	public eGameStates showThisAdAt;
	public eAdsType adType;
	public eAdsPositions adPosition;
}

public class AdsManager : MonoBehaviour {
	public BaseAdNetwork[] bannerAdsList;
	public BaseAdNetwork[] interstitialAdsList;
	
	public static eGameStates gameState{get;private set;}
	public static eGameStates lastGameState{get;private set;}

	public static BaseAdNetwork[] bannerAds;
	public static BaseAdNetwork[] interstitialAds;
	
	
	// Use this for initialization
	void Awake(){
	}
	
	void Start () {
		// The static copies let setStateChange and the Show methods run from anywhere without an
		// AdsManager reference.
		bannerAds = bannerAdsList;
		interstitialAds = interstitialAdsList;
		InitAdNetworks();
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	
	public static void setStateChange(eGameStates gameState){
		lastGameState = AdsManager.gameState;
		AdsManager.gameState = gameState;
		
		RemoveAds();	
		ShowAdds();
	}
	
	void Init_AdNetworks(){
		
	}
	
	static void ShowAdds(){
		ShowInterstitialAd();
		ShowBannerAd();
	}
	
	static void RemoveAds(){
	}
	
	public void InitAdNetworks(){
		for(int i = 0;i<bannerAds.Length;i++){
			bannerAds[i].InitNetwork();
		}
		for(int i = 0;i<interstitialAds.Length;i++){
			interstitialAds[i].InitNetwork();
		}
		
	}
	
	public static void ShowInterstitialAd(){
		for(int i = 0;i<interstitialAds.Length;i++){
			// A network matches only when its configured state equals the current one exactly;
			// networks set for other states are skipped.
			if(interstitialAds[i].configuration.showThisAdAt == AdsManager.gameState){
				interstitialAds[i].ShowAd();
			}
		}
	}
	
	public void HideInterstitialAd(){
		
	}
	
	public static void ShowBannerAd(){
		for(int i = 0;i<bannerAds.Length;i++){
			if(bannerAds[i].configuration.showThisAdAt == AdsManager.gameState){
				bannerAds[i].ShowAd();
			}
		}
	}
	
	public void HideBannerAd(){
		for(int i = 0;i<bannerAds.Length;i++){
			if(bannerAds[i].configuration.showThisAdAt == AdsManager.gameState){
				bannerAds[i].HideAd();
			}
		}
	}
}
