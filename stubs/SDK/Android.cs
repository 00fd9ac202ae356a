// Stand-in for the SDK's native Android side (ads, analytics, leaderboards): each call prints its name.
using System;
using SDK.Common;

namespace SDK.Android
{
	class AndroidSDKClient : SDKClient
	{
		ISDKListener listener;
		public AndroidSDKClient (ISDKListener listener) { this.listener = listener; }

		public void startSDK ()
		{
			Console.WriteLine ("startSDK");
			listener.OnFinishedListener ();
			listener.OnFinishedExcuteListener ();
		}

		public void exitApp () { Console.WriteLine ("exitApp"); }
		public void showTest (String str) { }
		public void onResumeDA () { Console.WriteLine ("onResumeDA"); }
	}

	class AndroidGAClient : GAClient
	{
		public void trackAppView () { Console.WriteLine ("trackAppView"); }
		public void trackScreenView (String screenName) { }
		public void trackEvent (String screenName, String category, String action, String label) { }
		public String getPackageName () => null;
	}

	public class AndroidLBClient : LBClient
	{
		static ILBListener listener;
		internal AndroidLBClient (ILBListener listener) { AndroidLBClient.listener = listener; }

		// The host reports a closed leaderboard or sign-in screen.
		public static void ReportActivityResult (int requestCode, int resultCode) { listener.OnActivityResult (requestCode, resultCode); }

		public void init () { }
		public void connect () { }
		public void disConnect () { Console.WriteLine ("disConnect"); }
		public void signin () { }
		public void signout () { }
		public bool isSignedIn () => false;
		public void showAllLeaderboards () { }
		public void showLeaderboard (String leaderboardID) { }
		public void showAchievements () { }
		public void unlockAchievement (String achievementID) { }
		public void incrementAchievement (String achievementID, int score) { }
		public void submitScore (String leaderboardID, int score) { }
		public void onActivityResult (int requestCode, int resultCode) { Console.WriteLine ($"onActivityResult {requestCode} {resultCode}"); }
		public void showTest (String str) { }
	}

	class AndroidBannerAdClient : BannerAdClient
	{
		public void setBannerAdListener () { Console.WriteLine ("setBannerAdListener"); }
		public void loadBannerAd () { Console.WriteLine ("loadBannerAd"); }
		public void showBannerAd () { }
		public void hideBannerAd () { }
		public void destroyBannerAd () { }
		public void showTest (String str) { }
	}
}
