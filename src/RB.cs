/*
 * Serializer for Int32 values, written as four bytes; di is the type key VB uses.
 */
using System;

namespace A{
public sealed class RB : UB {
	
	public RB() { }
	public static System.Type di = typeof(int);

	public const string dh = "Int32";
	public void A(object value, System.IO.BinaryWriter writer) {
		writer.Write((int)value);
	}

	public object B(System.IO.BinaryReader reader) {
		return reader.ReadInt32();
	}
}

}
