/*
 * Client connection that hands S and T to its current state object. DC, CC and BC each move it on
 * by calling AC, which installs the next state and calls its R at once. Outgoing messages are
 * enqueued in eh under a lock on the queue itself, and BC's thread dequeues them under the same
 * lock.
 */
using System.Collections.Generic;
using System.Threading;

namespace A{
public sealed class EC : LoggingObject, KB {
	
	internal HB A;
	internal Queue<GB> eh = new Queue<GB>();
	internal string ei;
	internal int ej;
	private FC state;
	
	public EC(string host, int port, HB handler) {
		this.A = handler;
		this.ei = host;
		this.ej = port;
		this.state = new DC(this);
	}

	public void S() {
		this.state.S();
	}

	public void Q(GB message) {
		Monitor.Enter(this.eh);
		try{
			if(message == null){
				fe.C(FBB.A(2802));
				
			}
			this.eh.Enqueue(message);
		}finally{
			Monitor.Exit(this.eh);
		}
	}

	public MB P(string name) {
		return new MB(this, name);
	}

	public void T() {
		this.state.T();
	}

	internal void AC(FC next) {
		fe.A(FBB.A(2839) + next.GetType());
		this.state = next;
		this.state.R();
	}

	/// <summary>
	/// This works from any state: T leaves the client in DC (a DC's T does nothing), so the
	/// following S starts a fresh CC with the new host.
	/// </summary>
	public void QE(string host) {
		this.ei = host;
		this.state.T();
		this.state.S();
	}
}

}
