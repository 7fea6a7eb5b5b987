// Stand-in for Unity Ads (UnityEngine.Advertisements): no ad is ever ready, and a Show answers Failed; plus the two static fields the game added to Advertisement.
using System;

namespace UnityEngine.Advertisements {
	public enum ShowResult { Failed, Finished }

	public class ShowOptions {
		public bool pause;
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {
		public static bool m_bUnityadsComplete;
		public static int m_iUnityadsRewardType;

		/// <summary>
		/// This is always true here; Unity Ads reports false on unsupported platforms.
		/// </summary>
		public static bool isSupported { get { return true; } }
		public static bool allowPrecache { get; set; }
		public static bool UnityDeveloperInternalTestMode { get; set; }
		public static void Initialize(string appId) { }
		public static bool IsReady(string zoneId) { return false; }
		public static void Show(string zoneId, ShowOptions options) {
			if (options != null && options.resultCallback != null) options.resultCallback(ShowResult.Failed);
		}
	}
}
