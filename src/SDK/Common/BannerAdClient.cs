/*
 * Declares what a banner ad backend offers, from listener setup to teardown.
 */
using System;

namespace SDK.Common
{
	interface BannerAdClient
	{
		void setBannerAdListener();
		void loadBannerAd();
		void showBannerAd();
		void hideBannerAd();
		void destroyBannerAd();
		void showTest(String str);
	}
}
