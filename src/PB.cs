/*
 * Serializer for float values, written as four bytes; de is the type key VB uses.
 */
using System;
namespace A{
public sealed class PB : UB {
	
	public PB() { }
	public static System.Type de = typeof(float);

	public const string dd = "Single";
	public void A(object value, System.IO.BinaryWriter writer) {
		writer.Write((float)value);
	}

	public object B(System.IO.BinaryReader reader) {
		return reader.ReadSingle();
	}
}

}
