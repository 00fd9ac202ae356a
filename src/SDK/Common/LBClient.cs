/*
 * Declares leaderboard and achievement access: the connection and sign-in lifecycle, showing
 * boards, unlocking or incrementing achievements, submitting integer scores by string ID, and
 * relaying activity results.
 */
using System;

namespace SDK.Common
{
	interface LBClient
	{
		void init();
		void connect();
		void disConnect();
		void signin();
		void signout();
		bool isSignedIn();
		void showAllLeaderboards();
		void showLeaderboard(String leaderboardID);
		void showAchievements();
		void unlockAchievement(String achievementID);
		void incrementAchievement(String achievementID, int score);
		void submitScore(String leaderboardID, int score);
		void onActivityResult (int requestCode, int resultCode);
		void showTest (String str);
	}	
}
