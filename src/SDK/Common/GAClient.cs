/*
 * Declares analytics tracking of app views, screen views and events, plus a package-name lookup.
 */
using System;

namespace SDK.Common
{
	interface GAClient
	{
		void trackAppView ();
		void trackScreenView (String screenName);
		void trackEvent (String screenName, String category, String action, String label);
		String getPackageName();
	}
}
