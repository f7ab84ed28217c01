namespace A{

/// <summary>
/// Hands a message from the design tool to one handler with the page registry.
/// </summary>
internal sealed class AB : JB {
	
	private Y handler;
	private U registry;
	
	public AB(Y handler, U registry) {
		this.handler = handler;
		this.registry = registry;
	}

	public void N(GB message, KB source) {
		this.handler.M(message.atx(), source, this.registry);
	}
}

}
