/*
 * Serializer for QD colors, written as four floats: E, gw, C and D.
 */
using System;

namespace A{
public sealed class OB : UB {
	
	public OB() { }
	public static System.Type dc = typeof(QD);

	public const string db = "Color";
	public void A(object value, System.IO.BinaryWriter writer) {
		QD color = (QD)value;
		writer.Write(color.E);
		writer.Write(color.gw);
		writer.Write(color.C);
		writer.Write(color.D);
	}

	public object B(System.IO.BinaryReader reader) {
		float first = reader.ReadSingle();
		float second = reader.ReadSingle();
		float third = reader.ReadSingle();
		float fourth = reader.ReadSingle();
		// The first float read, which was written from E, goes last to the constructor, and the
		// other three each move up one place.
		return new QD(second, third, fourth, first);
	}
}

}
