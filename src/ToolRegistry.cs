using System.Collections.Generic;

namespace A{

/// <summary>
/// Registry of the objects shown to the design tool, each under an id the tool sends back.
/// </summary>
public sealed class ToolRegistry {
	
	public sealed class T {
		public System.WeakReference co;
		public int cm;
		public string cn;
		
		public bool A() {
			return this.co.IsAlive;
		}
	}
	
	private Dictionary<int, T> entries = new Dictionary<int, T>();
	private int lastId;
	
	public bool A(int id, out T entry) {
		return this.entries.TryGetValue(id, out entry);
	}

	/// <summary>
	/// The same target keeps its id; a new target gets the next one.
	/// </summary>
	public T A(System.WeakReference reference, string typeName) {
		object target = reference.Target;
		foreach(T known in this.entries.Values){
			if(known.co.Target == target){
				return known;
			}
		}
		T entry = new T();
		entry.co = reference;
		entry.cm = ++this.lastId;
		entry.cn = typeName;
		this.entries.Add(entry.cm, entry);
		return entry;
	}
}

}
