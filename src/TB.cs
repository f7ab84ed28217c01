/*
 * Null placeholder: VB writes only this reader's tag for null, and reading consumes nothing and
 * returns null.
 */
using System;

namespace A{
public sealed class TB : UB {
	
	public TB() { }
	public static System.Type dl = typeof(object);

	public const string dk = "null";
	public void A(object value, System.IO.BinaryWriter writer) {
	}

	public object B(System.IO.BinaryReader reader) {
		return null;
	}
}

}
