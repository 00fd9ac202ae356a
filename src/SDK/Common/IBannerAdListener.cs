/*
 * Banner ad callbacks for open, load and dismiss; only failure carries an error text.
 */
using System;

namespace SDK.Common
{
	interface IBannerAdListener
	{
		void OnOpendListener();
		void OnFailedListener(String error);
		void OnDismissListener();
		void OnLoadedListener();
	}
}
