// Stand-in for the store behind AndroidManager (Google in-app billing): a purchase is paid only if a test itself set Paid.
public static class InAppStore {
	public static bool Paid;
	public static bool Purchase(string productId) { return Paid; }
}
