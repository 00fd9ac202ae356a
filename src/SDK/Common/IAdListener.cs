/*
 * Callbacks for ad open, failure and dismissal, each given the ad type and a parameter.
 */
using System;

namespace SDK.Common
{
	interface IAdListener {
		void OnOpendListener(String adsType, String param);
		void OnFailedListener(String adsType, String param, String error);
		void OnDismissListener(String adsType, String param);
	}
}
