// Stand-in for the ad plug-ins: no ad service here, so ads are unsupported.
namespace UnityEngine.Advertisements {
	public static class Advertisement {
		public static bool isSupported => false;
		public static void Initialize(string gameId) { }
	}
}

namespace GoogleMobileAds.Api { }
