/*
 * Forwards trackAppView to an AndroidGAClient created with the control.
 */
using SDK.Common;
using SDK.Android;

namespace SDK.Api
{
	public class GAControl
	{
		GAClient client = new AndroidGAClient ();
		public void trackAppView () { client.trackAppView (); }
	}
}
