/*
 * Adapts a DE to GE by wrapping the loaded bytes in a BinaryReader and passing it to the target's
 * RB.
 */
using System.IO;

namespace A{

public sealed class GC : GE {
	
	private DE target;
	public GC(DE target) {
		this.target = target;
	}

	public void M(byte[] data) {
		MemoryStream stream = new MemoryStream(data);
		this.target.RB(new BinaryReader(stream));
	}
}

}
