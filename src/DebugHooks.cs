namespace A{

/// <summary>
/// Hook hub of a debug build. DEBUG_MODE_ACTIVE is set while the design tool link runs; atv ends it.
/// </summary>
public static class DebugHooks {
	
	public static bool DEBUG_MODE_ACTIVE;
	private static JC hooks = new JC();
	internal static EC link;
	
	public static JC A() {
		return hooks;
	}

	public static void A(string value) {
		hooks.SetLanguage(value);
	}

	public static void A(string name, object hook) {
		hooks.LogHook(name, hook);
	}

	public static void B(string value) {
		hooks.SetLanguage(value);
	}

	public static void atv() {
		DEBUG_MODE_ACTIVE = false;
		link.T();
	}
}

}
