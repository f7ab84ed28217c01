/*
 * Builds one outgoing message: the A overloads append values to an in-memory buffer using
 * BinaryWriter encoding. A() then sends everything written so far as a GB through the connection's
 * Q.
 */
using System.IO;

namespace A{

public sealed class MB {
	
	private KB connection;
	private MemoryStream buffer;
	private BinaryWriter writer;
	private string messageName;
	
	public MB(KB connection, string messageName) {
		this.connection = connection;
		this.messageName = messageName;
		this.buffer = new MemoryStream();
		this.writer = new BinaryWriter(this.buffer);
	}

	public void A(int value) {
		this.writer.Write(value);
	}

	public void A(float value) {
		this.writer.Write(value);
	}

	public void A(long value) {
		this.writer.Write(value);
	}

	public void A(string value) {
		this.writer.Write(value);
	}

	public void A(bool value) {
		this.writer.Write(value);
	}

	/// <summary>
	/// The buffer is not cleared, so calling A() again resends the earlier values along with any
	/// added since.
	/// </summary>
	public void A() {
		this.writer.Flush();
		this.connection.Q(new GB(this.messageName, this.buffer.ToArray()));
	}

	/// <summary>
	/// Arrays are written as an Int32 count followed by their elements.
	/// </summary>
	public void A(float[] values) {
		this.writer.Write(values.Length);
		foreach(float value in values){
			this.writer.Write(value);
		}
	}

	public void A(int[] values) {
		this.writer.Write(values.Length);
		foreach(int value in values){
			this.writer.Write(value);
		}
	}

	public void A(BG element){
		VB serializer = new VB();
		serializer.RE(this.writer, element);
	}
}

}
