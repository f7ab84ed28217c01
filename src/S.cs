namespace A{

/// <summary>
/// Holds the live-instance tracker the design tool lists pages from.
/// </summary>
public static class S {
	
	private static XC tracker = new XC();
	
	public static XC A() {
		return tracker;
	}
}

}
