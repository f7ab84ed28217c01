/*
 * Serializer for bool values, written as one byte; da is the type key VB registers it under.
 */
using System;
namespace A{
public sealed class NB : UB {
	
	public NB() { }
	public static System.Type da = typeof(bool);

	public const string cz = "Boolean";
	public void A(object value, System.IO.BinaryWriter writer) {
		writer.Write((bool)value);
	}

	public object B(System.IO.BinaryReader reader) {
		return reader.ReadBoolean();
	}
}

}
