/*
 * Serializer for UH: no is written as floats, and np as Int32 values truncated from its floats,
 * each array prefixed by its count. Reading rebuilds both arrays as floats, so 2.7 in np comes
 * back as 2.
 */
using System;

namespace A{
public sealed class WB : UB {
	
	public WB() { }
	public static System.Type dr = typeof(UH);

	public const string dq = "StaticPosition";
	public void A(object value, System.IO.BinaryWriter writer) {
		UH position = (UH)value;
		this.WriteFloats(position.no, writer);
		this.WriteInts(position.np, writer);
	}

	private void WriteFloats(float[] values, System.IO.BinaryWriter writer) {
		writer.Write(values.Length);
		foreach(float value in values){
			writer.Write(value);
		}
	}

	private void WriteInts(float[] values, System.IO.BinaryWriter writer) {
		writer.Write(values.Length);
		foreach(float value in values){
			writer.Write((int)value);
		}
	}

	public object B(System.IO.BinaryReader reader) {
		float[] floats = this.ReadFloats(reader);
		float[] ints = this.ReadInts(reader);
		return new UH(floats, ints);
	}

	/// <summary>
	/// Rejects a negative count before allocating. On a seekable stream it also rejects a count
	/// larger than the remaining bytes allow: count 10 of size 4 with 30 bytes left fails, since 30
	/// / 4 is 7. Dividing rather than multiplying keeps count times size from overflowing.
	/// </summary>
	private static void CheckCount(System.IO.BinaryReader reader, int count, int size) {
		System.IO.Stream stream = reader.BaseStream;
		if(count < 0 || (stream.CanSeek && count > (stream.Length - stream.Position) / size)){
			throw new System.IO.EndOfStreamException();
		}
	}

	private float[] ReadFloats(System.IO.BinaryReader reader) {
		int count = reader.ReadInt32();
		WB.CheckCount(reader, count, 4);
		float[] values = new float[count];
		for (int i = 0; i < values.Length; i++) {
			values[i] = reader.ReadSingle();
		}
		return values;
	}

	private float[] ReadInts(System.IO.BinaryReader reader) {
		int count = reader.ReadInt32();
		WB.CheckCount(reader, count, 4);
		float[] values = new float[count];
		for (int i = 0; i < values.Length; i++) {
			values[i] = reader.ReadInt32();
		}
		return values;
	}
}

}
