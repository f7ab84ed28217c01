using System;

namespace A{

/// <summary>
/// Starts the link to the desktop design tool. Its host and port are taken from
/// DESIGN_TOOL_HOST and DESIGN_TOOL_PORT when set, else this machine.
/// </summary>
public static class DesignToolLink {
	
	public static string host = DesignToolLink.Setting("DESIGN_TOOL_HOST", "127.0.0.1");
	public static int port = int.Parse(DesignToolLink.Setting("DESIGN_TOOL_PORT", "7777"));
	
	public static void SE() {
		IB dispatcher = new IB();
		EC link = new EC(host, port, dispatcher);
		dispatcher.QE(link);
		ToolRegistry registry = new ToolRegistry();
		dispatcher.QE(CB.A, new ToolMessageRouter(new CB(), registry));
		dispatcher.QE(DB.A, new ToolMessageRouter(new DB(), registry));
		dispatcher.QE(EB.A, new ToolMessageRouter(new EB(), registry));
		dispatcher.QE(FB.A, new ToolMessageRouter(new FB(), registry));
		DebugHooks.link = link;
		DebugHooks.DEBUG_MODE_ACTIVE = true;
		link.S();
	}
	
	private static string Setting(string name, string otherwise) {
		string value = Environment.GetEnvironmentVariable(name);
		return value != null ? value : otherwise;
	}
}

}
