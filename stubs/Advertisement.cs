// Stand-in for the Unity Ads service: a shown ad ends at once with showResult.
using System;

namespace UnityEngine.Advertisements {
	public enum ShowResult { Failed, Skipped, Finished }

	public class ShowOptions {
		public Action<ShowResult> resultCallback;
	}

	public static class Advertisement {
		public static bool isSupported = true;
		public static ShowResult showResult = ShowResult.Finished;
		static bool initialized;

		public static void Initialize (string gameId){
			initialized = true;
		}

		public static bool IsReady (string placementId){
			return isSupported && initialized;
		}

		public static void Show (string placementId, ShowOptions options){
			options.resultCallback (showResult);
		}
	}
}
