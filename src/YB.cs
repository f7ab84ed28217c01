/*
 * Serializer for BI, written as the names of its two alignment values, oc then od. Because names
 * are stored, Enum.Parse on reading depends on the enum member names and throws on a name it
 * doesn't know.
 */
using System;

namespace A{
public sealed class YB : UB {
	
	public YB() { }
	public static System.Type dv = typeof(BI);

	public const string du = "TextAlign";
	public void A(object value, System.IO.BinaryWriter writer) {
		BI align = (BI)value;
		writer.Write(align.oc.ToString());
		writer.Write(align.od.ToString());
	}

	public object B(System.IO.BinaryReader reader) {
		BI align = default(BI);
		align.oc = (BI.HorizontalAlign)Enum.Parse(typeof(BI.HorizontalAlign), reader.ReadString());
		align.od = (BI.VerticalAlign)Enum.Parse(typeof(BI.VerticalAlign), reader.ReadString());
		return align;
	}
}

}
