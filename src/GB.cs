/*
 * A named message with a byte payload. Each atx call returns a new reader positioned at the start
 * of the payload.
 */
using System.IO;

namespace A{

public sealed class GB {
	
	public string Name { get { return this.name; } }
	private string name;
	public byte[] Data { get { return this.data; } }
	private byte[] data;
	
	public GB(string name, byte[] data) {
		this.name = name;
		this.data = data;
	}

	public BinaryReader atx(){return new BinaryReader(new MemoryStream(this.data));}
}

}
