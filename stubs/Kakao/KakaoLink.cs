// Stand-in for the KakaoTalk invite service (KakaoLink): counts the invites asked for; none is ever sent.
public static class KakaoLink {
	public static int Invites;
	public static bool Invite() { Invites++; return false; }
}
