// Stand-in for GLink (Naver cafe SDK): opening the community home does nothing here.
public class GLink {
	static readonly GLink instance = new GLink();
	public static GLink sharedInstance() { return instance; }
	public void executeHome() { }
}
