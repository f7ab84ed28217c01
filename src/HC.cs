/*
 * Loader that reads files from basePath. U and V create IC loads for the name plus a suffix
 * string: U wraps a DE target in GC, and V lets readerFactory build the reader for an SD target. W
 * and X are passed unchanged to the fallback.
 */
using System;

namespace A{

public sealed class HC : CE {
	
	private HE readerFactory;
	private string basePath;
	private CE fallback;
	
	public HC(HE readerFactory, string basePath, CE fallback) {
		this.readerFactory = readerFactory;
		this.basePath = basePath;
		this.fallback = fallback;
	}

	public DF U(string name, DE target) {
		return new IC(this.basePath, name + FBB.A(2888), new GC(target));
	}

	public DF V(string name, SD target) {
		return new IC(this.basePath, name + FBB.A(2901), this.readerFactory.A(target));
	}

	public DF W(string name, VE target) {
		return this.fallback.W(name, target);
	}

	public DF X(string name, XE target) {
		return this.fallback.X(name, target);
	}
}

}
