/*
 * Passes calls to an AndroidSDKClient that gets this control as its ISDKListener. Each of its
 * three callbacks raises the matching event and does nothing when no handler is subscribed.
 */
using System;
using SDK.Common;
using SDK.Android;

namespace SDK.Api
{
	public class SDKControl : ISDKListener
	{
		SDKClient client;
		public event EventHandler SDKFinishedListener;
		public event EventHandler SDKFinishedExcuteListener;
		public event EventHandler SDKErrorListener;

		public SDKControl () { client = new AndroidSDKClient (this); }
		public void startSDK () { client.startSDK (); }
		public void exitApp () { client.exitApp (); }
		public void OnFinishedListener () { SDKFinishedListener?.Invoke (this, EventArgs.Empty); }
		public void OnFinishedExcuteListener () { SDKFinishedExcuteListener?.Invoke (this, EventArgs.Empty); }
		public void OnErrorListener () { SDKErrorListener?.Invoke (this, EventArgs.Empty); }
		/// <summary>
		/// Outgoing despite its name: it calls the client's onResumeDA.
		/// </summary>
		public void OnResume () { client.onResumeDA (); }
	}
}
