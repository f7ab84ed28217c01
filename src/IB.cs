/*
 * Routes incoming messages by name to registered JB handlers and forwards outgoing ones to the
 * connection set through the internal QE. Names with no handler are logged and dropped.
 */
using System;
using System.Collections.Generic;

namespace A{

public sealed class IB : LoggingObject, HB, LB {
	
	public KB QE() {return connection;}
	internal void QE(KB value) {this.connection = value;}
	private KB connection;
	private Dictionary<string, JB> handlers = new Dictionary<string, JB>();
	
	public IB() { }

	public void O(GB message, KB source){
		if(this.handlers.ContainsKey(message.Name)){
			JB handler = this.handlers[message.Name];
			fe.A(FBB.A(1888) + handler.GetType());
			handler.N(message, source);
		}else{
			fe.A(FBB.A(1927) + message.Name);
		}
	}

	/// <summary>
	/// Add throws when the name already has a handler, so a name must be released with RE before it
	/// is reused.
	/// </summary>
	public void QE(string name, JB handler){
		this.handlers.Add(name, handler);
	}

	public void RE(string name, JB handler){
		JB registered = null;
	
		if(this.handlers.ContainsKey(name)){
			registered = this.handlers[name];
		}
		// Handlers are compared by reference, so only the registered handler can remove its name.
		if(registered != handler){
			throw new Exception(FBB.A(1974) + name + FBB.A(2146) + handler);
		}
		
		this.handlers.Remove(name);
	}

	public void Q(GB message){
		this.connection.Q(message);
	}

	public MB P(string name){
		return this.connection.P(name);
	}
}

}
