// Stand-in for the store behind AndroidManager (Google in-app billing): a purchase is paid only if a test itself set Paid; unpaid, the store's dialog says so.
public static class InAppStore {
	public static bool Paid;
	public static System.Action<string> onDialog;  // the host's view of the store's own dialog
	public static bool Purchase(string productId) {
		if (!Paid && onDialog != null) onDialog("거래를 완료할 수 없습니다 (" + productId + ")");
		return Paid;
	}
}
