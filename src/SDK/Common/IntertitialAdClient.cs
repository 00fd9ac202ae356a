/*
 * Declares full-screen ad loading and showing, with and without an activity; only the combined
 * load-and-show calls return a bool.
 */
using System;

namespace SDK.Common
{
	interface IntertitialAdClient
	{
		void setAdListener();
		bool loadAndShow(String param);
		bool loadAndShowWithoutActivity(String param);
		void loadAd(String param);
		void loadAdWithoutActivity(String param);
		void showAd(String param);
		void showTest (String str);
	}	
}
