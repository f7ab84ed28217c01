/*
 * Connecting state: the constructor resolves the client's host and uses the first address
 * returned, and R connects on a new thread. Success hands the client a BC built on the socket, and
 * failure switches it to DC. T marks the attempt cancelled and switches to DC at once; a connect
 * that completes later then closes its socket instead of installing a BC.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace A{

internal sealed class CC : FC {
	
	private EC client;
	private Socket socket;
	private IPEndPoint endPoint;
	private bool cancelled;
	
	public CC(EC client) {
		this.client = client;
		IPAddress[] addresses = Dns.GetHostAddresses(client.ei);
		this.endPoint = new IPEndPoint(addresses[0], client.ej);
		// The socket takes the family of that address, IPv4 or IPv6.
		this.socket = new Socket(this.endPoint.AddressFamily, SocketType.Stream, ProtocolType.IP);
	}

	public void R() {
		Thread thread = new Thread(this.Connect);
		thread.Start();
	}

	public void S() {
		throw new NotSupportedException();
	}

	public void T() {
		this.cancelled = true;
		client.AC(new DC(this.client));
	}

	private void Connect() {
		try {
			socket.Connect(endPoint);
		}
		catch(Exception) {
			client.AC(new DC(this.client));
			return;
		}
		if(cancelled){
			socket.Close();
			return;
		}
		NetworkStream stream = new NetworkStream(socket);
		BinaryReader reader = new BinaryReader(stream);
		BC connected = new BC(client, socket, stream, reader);
		client.AC(connected);
	}
}

}
