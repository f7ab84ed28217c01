/*
 * Loads one whole file from basePath, passes its bytes to the GE target and then raises a
 * FileLoadResult event. A missing file and any exception, whether from reading or from the target,
 * are logged and raise the same failure result. Success raises the result that KC's EmptyLoad also
 * uses.
 */
using System;
using System.IO;

namespace A{
internal sealed class IC : EventDispatcher, NC, DF {
	
	private const string LoaderName = "fileLoader";
	private string basePath;
	private string fileName;
	private GE target;
	
	public IC(string basePath, string fileName, GE target) {
		this.basePath = basePath;
		this.fileName = fileName;
		this.target = target;
	}

	public void Y() {
		fe.A(FBB.A(2910) + this.fileName + FBB.A(2937));
		FileInfo file = new FileInfo(this.basePath + FBB.A(2970) + this.fileName);
		if(!file.Exists){
			fe.D(FBB.A(2973) + file);
			base.QE<FileLoadResult>(new FileLoadResult(FBB.A(3004), this));
			return;
		}
		try{
			FileStream stream = file.OpenRead();
			byte[] data = new byte[stream.Length];
			stream.Read(data, 0, data.Length);
			stream.Close();
			this.target.M(data);
			base.QE<FileLoadResult>(new FileLoadResult(FBB.A(3025), this));
		}catch(Exception e) {
			fe.D(FBB.A(3050) + file, e);
			base.QE<FileLoadResult>(new FileLoadResult(FBB.A(3004), this));
		}
	}

	public string Z() {
		return FBB.A(3091) + this.fileName;
	}

	public float AB {
		get { return 1f; }
	}
}

}
