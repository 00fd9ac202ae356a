/*
 * Declares one callback that hands back an activity's request and result codes.
 */
namespace SDK.Common
{
	interface ILBListener
	{
		void OnActivityResult (int requestCode, int resultCode);
	}
}
