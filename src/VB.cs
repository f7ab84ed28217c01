/*
 * Binary serializer in which every value starts with a string tag. On reading, a tag found in
 * readersByName goes to that UB. Any other tag must name a type in typesByName, which is created
 * with its public parameterless constructor and filled member by member through reflection. On
 * writing, null, lists and ZH or RH values get fixed encodings. Other values are tagged with their
 * short type name and written by the UB registered for their exact type, or else member by member
 * through RE.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace A{

public sealed class VB : LoggingObject {
	
	private static Dictionary<string, UB> readersByName = new Dictionary<string, UB>();
	/// <summary>
	/// Keys are exact runtime types, so a subclass of a registered type falls through to RE.
	/// </summary>
	private static Dictionary<Type, UB> writersByType = new Dictionary<Type, UB>();
	private static Dictionary<string, Type> typesByName = new Dictionary<string, Type>();
	/// <summary>
	/// Lists go through the IList test in QE rather than a type lookup, because a concrete list
	/// type never equals the IList key.
	/// </summary>
	private static SB listSerializer = new SB();
	
	public VB() { }
	static VB() {
		readersByName.Add(FBB.A(2353), new NB());
		readersByName.Add(FBB.A(2368), new OB());
		readersByName.Add(FBB.A(2379), new PB());
		readersByName.Add(FBB.A(2392), new QB());
		readersByName.Add(FBB.A(2421), new RB());
		readersByName.Add(FBB.A(2432), new WB());
		readersByName.Add(FBB.A(2309), new XB());
		readersByName.Add(FBB.A(2461), new YB());
		readersByName.Add(FBB.A(2480), new ZB());
		readersByName.Add(FBB.A(2247), new TB());
		writersByType.Add(NB.da, new NB());
		writersByType.Add(OB.dc, new OB());
		writersByType.Add(PB.de, new PB());
		writersByType.Add(QB.dg, new QB());
		writersByType.Add(RB.di, new RB());
		writersByType.Add(WB.dr, new WB());
		writersByType.Add(XB.dt, new XB());
		writersByType.Add(YB.dv, new YB());
		writersByType.Add(ZB.dx, new ZB());
		typesByName.Add(FBB.A(2493), typeof(AI));
		typesByName.Add(FBB.A(2510), typeof(GI));
		typesByName.Add(FBB.A(2537), typeof(DI));
		typesByName.Add(FBB.A(2558), typeof(BG));
		typesByName.Add(FBB.A(2595), typeof(TextOutline));
	}

	public object QE(System.IO.BinaryReader reader) {
		string typeName = reader.ReadString();
		UB serializer;
		if( readersByName.TryGetValue(typeName, out serializer) ){
			return serializer.B(reader);
		}else{
			return this.ReadObject(reader, typeName);
		}
	}		

	private object ReadObject(System.IO.BinaryReader reader, string typeName) {
		object instance = this.CreateInstance(typeName);
		this.ReadMembers(reader, instance);
		return instance;
	}

	private void ReadMembers(System.IO.BinaryReader reader, object instance) {
		int count = reader.ReadInt32();
		for(int i = 0; i < count; i++){
			string memberName = reader.ReadString();
			// The value is read before the member is set, so the stream stays aligned even when
			// setting fails.
			object value = this.QE(reader);
			try {
				// Fields, including non-public ones, are tried before properties. A setter failure
				// such as a type mismatch is logged, and the next member is still read.
				if(!this.TrySetField(instance, memberName, value) && !this.TrySetProperty(instance, memberName, value)){
					fe.C(FBB.A(2169) + memberName);
				}
			}
			catch(Exception e) {
				fe.D(string.Empty, e);
			}
		}
	}

	private bool TrySetField(object instance, string name, object value) {
		FieldInfo field = instance.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if(field == null){
			return false;
		}
		field.SetValue(instance, value);
		return true;
	}

	private bool TrySetProperty(object instance, string name, object value) {
		PropertyInfo property = instance.GetType().GetProperty(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
		if(property == null){
			return false;
		}
		property.SetValue(instance, value, null);
		return true;
	}

	private object CreateInstance(string typeName) {
		object instance;
		try{
			// An unknown tag, a type without a public parameterless constructor and a throwing
			// constructor all end up as one exception naming the tag.
			Type type = typesByName[typeName];
			ConstructorInfo constructor = type.GetConstructor(new Type[0]);
			instance = constructor.Invoke(new object[0]);
			
		}catch(Exception) {
			throw new Exception(FBB.A(2202) + typeName);
		}
		return instance;
	}

	public void QE(object value, System.IO.BinaryWriter writer) {
		if(value == null){
			writer.Write(FBB.A(2247));
		}else if(value is IList){
			writer.Write(FBB.A(2256));
			listSerializer.A(value, writer);

		}else if(value is ZH){
			// ZH and RH values are written as an object record with one member. That member's
			// value is tagged with XB's reader key, so it reads back as a string, and it holds the
			// type's full name.
			writer.Write(FBB.A(2265));
			writer.Write(1);
			writer.Write(FBB.A(2290));
			writer.Write(FBB.A(2309));
			writer.Write(value.GetType().FullName);
		}else if(value is RH){
			writer.Write(FBB.A(2322));
			writer.Write(1);
			writer.Write(FBB.A(2290));
			writer.Write(FBB.A(2309));
			writer.Write(value.GetType().FullName);
		}else{
			Type type = value.GetType();
			// Only the short type name is written, without its namespace.
			writer.Write(type.Name);
			UB serializer;
			if(writersByType.TryGetValue(type, out serializer)){
				serializer.A(value, writer);
			}else{
				this.RE(writer, value);
			}
		}
	}

	/// <summary>
	/// Only members marked with ToolSerialized are written, properties before fields. A field and a property
	/// with the same name would make Add throw.
	/// </summary>
	public void RE(System.IO.BinaryWriter writer, object instance) {
		Dictionary<string, object> members = new Dictionary<string, object>();
		PropertyInfo[] properties = instance.GetType().GetProperties();
		List<PropertyInfo> marked = new List<PropertyInfo>(properties);
		marked.RemoveAll(this.IsNotMarked);
		foreach(PropertyInfo property in marked){
			object value = property.GetValue(instance, null);
			members.Add(property.Name, value);
		}
		// Marked static fields are written too, and only public properties and fields are
		// considered.
		FieldInfo[] fields = instance.GetType().GetFields(BindingFlags.Default | BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public);
		List<FieldInfo> markedFields = new List<FieldInfo>(fields);
		markedFields.RemoveAll(this.IsNotMarked);
		foreach(FieldInfo field in markedFields){
			object value = field.GetValue(instance);
			members.Add(field.Name, value);
		}
		writer.Write(members.Count);
		foreach(KeyValuePair<string, object> member in members){
			writer.Write(member.Key);
			this.QE(member.Value, writer);
		}
	}

	private bool IsNotMarked(PropertyInfo property){
		return property.GetCustomAttributes(typeof(ToolSerialized), false).Length == 0;
	}

	private bool IsNotMarked(FieldInfo field){
		return field.GetCustomAttributes(typeof(ToolSerialized), false).Length == 0;
	}
}

}
