/*
 * Runs an open TCP connection on its own thread, reading incoming frames and sending queued
 * messages until the socket reports it is no longer connected. A frame is the four magic bytes, a
 * length-prefixed name string, an Int32 payload length and then the payload. Incoming frames
 * become GB messages for the client's handler. Outgoing ones are taken from the client's queue eh
 * under a lock on that queue, and a send failure or T switches the client to a DC state.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Threading;

namespace A{

internal sealed class BC : LoggingObject, FC {
	
	private static readonly byte[] Magic = new byte[]{83, 77, 83, 71};
	private EC client;
	private Socket socket;
	private NetworkStream stream;
	private BinaryReader reader;
	private AC keepAlive = new AC();
	
	internal BC(EC client, Socket socket, NetworkStream stream, BinaryReader reader) {
		this.client = client;
		this.socket = socket;
		this.stream = stream;
		this.reader = reader;
	}

	public void R() {
		Thread thread = new Thread(this.QE);
		thread.Start();
	}

	public void S() {
		throw new NotSupportedException();
	}

	/// <summary>
	/// Each pass does one of three things: receive, send one message, or sleep 100 ms. Reading
	/// therefore wins over sending, and the keep-alive check runs on every pass.
	/// </summary>
	public void QE() {
		while(socket.Connected){
			if(stream.DataAvailable){
				this.Receive();
			}else if(client.eh.Count > 0){
				this.SendNext();
			}else{
				Thread.Sleep(100);
			}
			keepAlive.BB(client);
		}
	}

	private void SendNext() {
		GB message;
		Monitor.Enter(client.eh);
		try{
			message = client.eh.Dequeue();
		}finally{
			Monitor.Exit(client.eh);
		}
		this.Send(message);
	}

	private void Receive() {
		for(int i = 0; i < BC.Magic.Length; i++){
			byte value = reader.ReadByte();
			// A mismatched byte has already been consumed, so the next pass starts matching the
			// magic again from the following byte.
			if(value != BC.Magic[i]){
				fe.A(FBB.A(2668) + (char)value);
				return;
			}
		}
		string name = reader.ReadString();
		int length = reader.ReadInt32();
		if(length < 0){
			return;
		}
		byte[] data = this.ReadData(length);
		GB message = new GB(name, data);
		try{
			// Handler exceptions are logged here, so one bad message doesn't end the loop thread.
			client.A.O(message, client);
		}catch(Exception e) {
			fe.D(FBB.A(2743) + name, e);
		}
	}

	private byte[] ReadData(int length) {
		MemoryStream data = new MemoryStream();
		// The chunk is at most 81920 bytes. If the stream ends early the result is shorter than
		// length, so length 100000 with 90000 bytes sent gives 90000.
		byte[] chunk = new byte[Math.Min(length, 81920)];
		int remaining = length;
		while(remaining > 0){
			int read = reader.Read(chunk, 0, Math.Min(remaining, chunk.Length));
			if(read == 0){
				break;
			}
			data.Write(chunk, 0, read);
			remaining -= read;
		}
		return data.ToArray();
	}

	private void Send(GB message) {
		MemoryStream buffer = new MemoryStream();
		BinaryWriter writer = new BinaryWriter(buffer);
		writer.Write(BC.Magic);
		writer.Write(message.Name);
		writer.Write(message.Data.Length);
		writer.Flush();
		try {
			socket.Send(buffer.GetBuffer(), (int)buffer.Length, SocketFlags.None);
			socket.Send(message.Data);
		}
		catch(Exception) {
			client.AC(new DC(client));
		}
	}

	public void T() {
		socket.Close();
		client.AC(new DC(client));
	}
}

}
