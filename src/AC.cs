using System;

namespace A{

/// <summary>
/// Sends a keep-alive message at most once every 60000 ms, and only when the polling loop calls it.
/// </summary>
public sealed class AC : LoggingObject {
	
	private const int KeepAliveInterval = 60000;
	private const string KeepAliveMessage = "keepAlive";
	private int lastSent;
	internal AC() {
		fe.A(FBB.A(2637));
	}

	internal void BB(KB connection){
		int now = Environment.TickCount;
		// The subtraction stays correct when TickCount wraps around or is negative, because the
		// difference is taken unsigned.
		if((uint)(now - this.lastSent) > AC.KeepAliveInterval){
			MB message = connection.P(FBB.A(2618));
			message.A();
			this.lastSent = now;
		}
	}
}
}
