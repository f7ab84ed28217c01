using System.Collections.Generic;

namespace A{

/// <summary>
/// Named hooks of a debug build and the language code in use, for whatever drives the game from
/// outside.
/// </summary>
public sealed class JC : AD {
	
	private Dictionary<string, object> hooks = new Dictionary<string, object>();
	private string language;
	
	internal void A(string name, object hook) {
		fe.A("hook " + name + ": " + hook.GetType().Name);
		lock(this.hooks){
			this.hooks[name] = hook;
		}
	}

	public object A(string name) {
		object hook;
		lock(this.hooks){
			this.hooks.TryGetValue(name, out hook);
		}
		return hook;
	}

	internal void B(string language) {
		this.language = language;
	}

	public string A() {
		return this.language;
	}
}

}
