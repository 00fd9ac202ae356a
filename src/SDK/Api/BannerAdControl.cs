/*
 * Forwards listener setup and ad loading to an AndroidBannerAdClient created with the control.
 */
using SDK.Common;
using SDK.Android;

namespace SDK.Api
{
	public class BannerAdControl
	{
		BannerAdClient client = new AndroidBannerAdClient ();
		public void setBannerAdListener () { client.setBannerAdListener (); }
		public void loadBannerAd () { client.loadBannerAd (); }
	}
}
