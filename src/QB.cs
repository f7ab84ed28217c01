/*
 * Serializer for SH, written as its two TH parts ni and nj. Each part is two floats followed by
 * two Int32 values, so a part takes 16 bytes and the whole value 32. Reading takes the parts in
 * the same order and passes the four values in order to the TH constructor.
 */
using System;

namespace A{
public sealed class QB : UB {
	
	public QB() { }
	public static System.Type dg = typeof(SH);

	public const string df = "ImagePlacement";
	public void A(object value, System.IO.BinaryWriter writer) {
		SH placement = (SH)value;
		this.WritePart(placement.ni, writer);
		this.WritePart(placement.nj, writer);
	}

	public object B(System.IO.BinaryReader reader) {
		TH first = this.ReadPart(reader);
		TH second = this.ReadPart(reader);
		return new SH(first, second);
	}

	private void WritePart(TH part, System.IO.BinaryWriter writer){
		writer.Write(part.A);
		writer.Write(part.B);
		writer.Write(part.nl);
		writer.Write(part.nm);
	}

	private TH ReadPart(System.IO.BinaryReader reader){
		float first = reader.ReadSingle();
		float second = reader.ReadSingle();
		int third = reader.ReadInt32();
		int fourth = reader.ReadInt32();
		return new TH(first, second, third, fourth);
	}
}

}
