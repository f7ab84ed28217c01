/*
 * Serializer for strings, written with BinaryWriter's length prefix; dt is the type key VB uses.
 */
using System;
namespace A{
public sealed class XB : UB {
	
	public XB() { }
	public static System.Type dt = typeof(string);

	public const string ds = "String";
	public void A(object value, System.IO.BinaryWriter writer) {
		writer.Write((string)value);
	}

	public object B(System.IO.BinaryReader reader) {
		return reader.ReadString();
	}
}

}
