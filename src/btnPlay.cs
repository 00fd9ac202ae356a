/*
 * Drives the start screen. The first Start creates the SDK control, hooks its events and starts
 * it. When the SDK reports its execution finished, the app view is tracked and a banner is loaded.
 * Escape exits through the SDK and disconnects the leaderboard. A click resets the stored player
 * state and loads map1.
 */
using UnityEngine;
using SDK.Api;
using GoogleMobileAds.Api;
using UnityEngine.Advertisements;
using System;

public class btnPlay : MonoBehaviour {
	static SDKControl sdkControl = null;
	GAControl gaControl;
	LBControl lbControl;
	static BannerAdControl bannerAdControl;
	/// <summary>
	/// Because this is static, it outlives reloads of this scene, so the SDK setup block runs on
	/// the first Start only and the static fields keep the first instances.
	/// </summary>
	static int countPlay = 0;

	void Start () {
		gaControl = new GAControl();
		lbControl = new LBControl();
		lbControl.LBActivityResultListener += HandleLBActivityResult;
		if (countPlay == 0) {
			sdkControl = new SDKControl();
			if (Advertisement.isSupported)
				Advertisement.Initialize("YOUR_UNITY_ADS_GAME_ID");
			
			sdkControl.SDKFinishedListener += HandleSDKFinished;
			sdkControl.SDKFinishedExcuteListener += HandleSDKFinishedExcute;
			sdkControl.SDKErrorListener += HandleSDKError;
			
			sdkControl.startSDK();
			countPlay++;
		}
	}
	
	// Update is called once per frame
	void Update () {
		// On Escape both sdkControl and lbControl are used.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			sdkControl.exitApp();
			lbControl.disConnect();
		}
	}
	
	void OnMouseDown(){
		// Sets health to 1, gun index to 0 and boom count to 30 before the first map loads.
		PlayerPrefs.SetFloat ("hp", 1.0f);
		PlayerPrefs.SetInt ("gun", 0);
		PlayerPrefs.SetInt ("boom", 30);
		Application.LoadLevel ("map1");
	}
	
	public void HandleSDKFinished(object sender, EventArgs args) {
	}
	
	/// <summary>
	/// The banner control is created only here, so no banner exists until the SDK reports finished
	/// execution.
	/// </summary>
	public void HandleSDKFinishedExcute(object sender, EventArgs args) {
		gaControl.trackAppView();
		
		bannerAdControl = new BannerAdControl();
		bannerAdControl.setBannerAdListener();
		bannerAdControl.loadBannerAd();
	}
	
	public void HandleSDKError(object sender, EventArgs args) {
		
	}
	
	
	/// <summary>
	/// Passes the leaderboard result codes back to the same lbControl that raised the event.
	/// </summary>
	public void HandleLBActivityResult(object sender, LBListenerEventAgr args) {
		lbControl.onActivityResult(args.requestCode, args.requestResult);
	}
}
