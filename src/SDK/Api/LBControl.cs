/*
 * Passes calls to an AndroidLBClient that gets this control as its ILBListener, and results that
 * client reports come back through OnActivityResult.
 */
using System;
using SDK.Common;
using SDK.Android;

namespace SDK.Api
{
	public class LBControl : ILBListener
	{
		LBClient client;
		public event EventHandler<LBListenerEventAgr> LBActivityResultListener;

		public LBControl () { client = new AndroidLBClient (this); }
		public void disConnect () { client.disConnect (); }
		public void onActivityResult (int requestCode, int resultCode) { client.onActivityResult (requestCode, resultCode); }

		/// <summary>
		/// This is the callback side, unlike onActivityResult above, and with no handler attached
		/// the result is dropped.
		/// </summary>
		public void OnActivityResult (int requestCode, int resultCode)
		{
			LBActivityResultListener?.Invoke (this, new LBListenerEventAgr { requestCode = requestCode, requestResult = resultCode });
		}
	}

	public class LBListenerEventAgr : EventArgs
	{
		public int requestCode;
		public int requestResult;
	}
}
