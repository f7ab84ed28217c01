/*
 * Serializer for AE: it writes at and au of hc, then of B, four floats in all. Reading builds the
 * two D values in that order and passes them to the AE constructor.
 */
using System;

namespace A{
public sealed class ZB : UB {
	
	public ZB() { }
	public static System.Type dx = typeof(AE);

	public const string dw = "UVRect";
	public void A(object value, System.IO.BinaryWriter writer) {
		AE rect = (AE)value;
		writer.Write(rect.hc.at);
		writer.Write(rect.hc.au);
		writer.Write(rect.B.at);
		writer.Write(rect.B.au);
	}

	public object B(System.IO.BinaryReader reader) {
		float minX = reader.ReadSingle();
		float minY = reader.ReadSingle();
		float maxX = reader.ReadSingle();
		float maxY = reader.ReadSingle();
		return new AE(new D(minX, minY), new D(maxX, maxY));
	}
}

}
