namespace A{

/// <summary>
/// Holds the live-instance tracker the design tool lists pages from.
/// </summary>
public static class TrackedInstances {
	
	private static InstanceTracker tracker = new InstanceTracker();
	
	public static InstanceTracker A() {
		return tracker;
	}
}

}
