// Stand-in for Google Play Games (GooglePlayGames.PlayGamesPlatform): a plain sign-in service; sign-in itself goes through UnityEngine.Social.
namespace GooglePlayGames {
	public class PlayGamesPlatform {
		public static bool DebugLogEnabled;
		public static void Activate() { }
	}
}
