/*
 * Loader that gets files through messages instead of from disk. U and V register a ToolFileRequest
 * under the name plus the same suffix strings HC uses. Answers arriving through N are only queued,
 * and BB handles them later on its caller's thread. Each answer is matched to its pending request
 * by path and gives it either an error string or the payload bytes. W and X go to the two wrapped
 * loaders.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace A{

internal sealed class KC : LoggingObject, JB, CE, NE {
	
	public const string A = "fileLoaderAnswer";
	private HE readerFactory;
	private LB sender;
	private CE defaultLoader;
	private CE extraLoader;
	private Dictionary<string, ToolFileRequest> pending = new Dictionary<string, ToolFileRequest>();
	private Queue<GB> answers = new Queue<GB>();
	
	public KC(HE readerFactory, LB sender, CE defaultLoader, CE extraLoader) {
		this.readerFactory = readerFactory;
		this.sender = sender;
		this.defaultLoader = defaultLoader;
		this.extraLoader = extraLoader;
	}

	public DF U(string name, DE target) {
		GE reader = new GC(target);
		return this.Register(name + FBB.A(2888), reader);
	}

	public DF V(string name, SD target) {
		GE reader = this.readerFactory.A(target);
		return this.Register(name + FBB.A(2901), reader);
	}

	private DF Register(string path, GE reader) {
		ToolFileRequest load = new ToolFileRequest(this.sender, path, reader);
		// Only one request per path can be pending. A second one gets an EmptyLoad, whose Y raises
		// the same result IC raises on success but passes no data to any reader.
		if(this.pending.ContainsKey(path)){
			fe.C(FBB.A(3134) + path + FBB.A(3147));
			return new KC.EmptyLoad();
		}
		this.pending.Add(path, load);
		return load;
	}

	public DF W(string name, VE target) {
		return this.defaultLoader.W(name, target);
	}

	public DF X(string name, XE target) {
		return this.extraLoader.X(name, target);
	}

	public void N(GB message, KB source) {
		this.answers.Enqueue(message);
	}

	public void BB() {
		while(this.answers.Count > 0){
			this.HandleAnswer(this.answers.Dequeue());
		}
	}

	private void HandleAnswer(GB message) {
		BinaryReader reader = message.atx();
		string path = reader.ReadString();
		bool succeeded = reader.ReadBoolean();
		ToolFileRequest load;
		if(!this.pending.TryGetValue(path, out load)){
			fe.D(FBB.A(3373) + path);
			return;
		}
		string error;
		// The pending entry is dropped after a failure too, so the path can be requested again.
		if(!succeeded){
			error = reader.ReadString();
			load.QE(error);
			this.pending.Remove(path);
			return;
		}
		int length = reader.ReadInt32();
		// The length is capped by the bytes actually left in the message, so length 100 with 40
		// bytes remaining passes on 40 bytes.
		long available = reader.BaseStream.Length - reader.BaseStream.Position;
		byte[] data = reader.ReadBytes((int)Math.Min(length, available));
		load.QE(data);
		this.pending.Remove(path);
	}
	private sealed class EmptyLoad : EventDispatcher, NC, DF {
		public EmptyLoad(){}
	
		public void Y() {
			base.QE<FileLoadResult>(new FileLoadResult(FBB.A(3025), this));
		}
	
		public string Z() {
			return FBB.A(3418);
		}

		public float AB {
			get { return 1f; }
		}
	}
}

}
