namespace A{

/// <summary>
/// A file asked of the design tool; KC completes it when the tool's answer is handled.
/// </summary>
public sealed class ToolFileRequest : EventDispatcher, DF {
	
	private const string RequestName = "fileLoader";
	private LB sender;
	private string path;
	private GE reader;
	
	public ToolFileRequest(LB sender, string path, GE reader) {
		this.sender = sender;
		this.path = path;
		this.reader = reader;
	}

	public void Y() {
		MB request = this.sender.P(ToolFileRequest.RequestName);
		request.A(this.path);
		request.A();
	}

	public void QE(string error) {
		fe.D(this.path + ": " + error);
		base.QE<FileLoadResult>(new FileLoadResult(FBB.A(3004), this));
	}

	public void QE(byte[] data) {
		this.reader.M(data);
		base.QE<FileLoadResult>(new FileLoadResult(FBB.A(3025), this));
	}

	public string Z() {
		return this.path;
	}

	public float AB {
		get { return 1f; }
	}
}

}
