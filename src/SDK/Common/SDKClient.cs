/*
 * Declares SDK start, app exit, resume handling and a test-string output.
 */
using System;

namespace SDK.Common
{
	interface SDKClient {
		void startSDK();
		void exitApp();
		void showTest(String str);
		void onResumeDA();
	}
}
