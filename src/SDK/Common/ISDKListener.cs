/*
 * Callbacks for SDK finish, finished execution, error and resume, none of which take arguments.
 */
namespace SDK.Common
{
	interface ISDKListener
	{
		void OnFinishedListener ();
		void OnFinishedExcuteListener ();
		void OnErrorListener ();
		void OnResume ();
	}
}
