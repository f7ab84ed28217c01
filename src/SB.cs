/*
 * Writes any IList as an Int32 count followed by each item through VB.QE, so every item carries
 * its own tag. Reading a list back throws NotSupportedException.
 */
using System;
using System.Collections;

namespace A{

public sealed class SB : UB {
	
	public SB() { }
	public static System.Type dj = typeof(IList);

	public void A(object value, System.IO.BinaryWriter writer) {
		IList list = (IList)value;
		writer.Write(list.Count);
		VB serializer = new VB();
		foreach(object item in list){
			serializer.QE(item, writer);
		}
	}

	public object B(System.IO.BinaryReader reader) {
		throw new NotSupportedException();
	}
}

}
