namespace A{

/// <summary>
/// Hands a message from the design tool to one handler with the page registry.
/// </summary>
internal sealed class ToolMessageRouter : JB {
	
	private Y handler;
	private ToolRegistry registry;
	
	public ToolMessageRouter(Y handler, ToolRegistry registry) {
		this.handler = handler;
		this.registry = registry;
	}

	public void N(GB message, KB source) {
		this.handler.M(message.atx(), source, this.registry);
	}
}

}
