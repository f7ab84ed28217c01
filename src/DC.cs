/*
 * Disconnected state: only S acts, starting a new connection attempt through a CC state.
 */
namespace A{
internal sealed class DC : FC {
	
	private EC client;
	
	public DC(EC client) {
		this.client = client;
	}

	public void S() {
		this.client.AC(new CC(this.client));
	}

	public void T() {
	}

	public void R() {
	}
}

}
