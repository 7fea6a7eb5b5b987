// Stand-in for Unity's social API (UnityEngine.Social, UnityEngine.SocialPlatforms.ILocalUser): a local user, named after the machine's user, whose sign-in succeeds at once.
using System;
using UnityEngine.SocialPlatforms;

namespace UnityEngine.SocialPlatforms {
	public interface ILocalUser {
		string userName { get; }
		void Authenticate(Action<bool> callback);
	}

	sealed class LocalUser : ILocalUser {
		public string userName { get { return Environment.UserName; } }
		/// <summary>
		/// Sign-in always succeeds at once here, while Unity's may fail or call back later.
		/// </summary>
		public void Authenticate(Action<bool> callback) { callback(true); }
	}
}

namespace UnityEngine {
	public static class Social {
		public static ILocalUser localUser { get; } = new LocalUser();
	}
}
