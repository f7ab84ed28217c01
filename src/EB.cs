/*
 * Answers interfacePageTree by writing a page's trees depth first: the tree jp comes first, then a
 * count, then the first tree listed under each name in jy. Each tree is written as jz, kb and its
 * root element. Each element is followed by a tag string and content that depends on the kind of
 * its GC().
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace A{

internal sealed class EB : Y {
	
	public const string A = "interfacePageTree";
	private const string AnswerName = "interfacePageTreeAnswer";
	
	public void M(BinaryReader reader, KB connection, ToolRegistry registry){
		ToolRegistry.T entry = ToolAnswers.A(connection, reader, registry);
		// A null entry ends the request here, and this class sends nothing for it.
		if(entry == null){
			return;
		}
	
		this.SendTrees(connection, entry);
	}

	private void SendTrees(KB connection, ToolRegistry.T entry){
		MB answer = ToolAnswers.A(connection, FBB.A(1693));
		FG page = (FG)entry.co.Target;
		
		this.WriteTree(answer, page.jp);
		ICollection<string> names = page.jy.A();
		answer.A(names.Count);
		
		foreach(string name in names){
			this.WriteTree(answer, page.jy.ats(name)[0]);
		}

		answer.A();
	}
	private void WriteTree(MB answer, GG tree){
		BG root = (BG)tree.A();
		answer.A(tree.jz);
		answer.A(tree.kb);
		this.WriteElement(root, answer);
	}

	private void WriteElement(BG element, MB answer){
		answer.A(element);
		this.WriteChildren(answer, element);
	}

	private void WriteChildren(MB answer, BG element){
		if(element.GC() is PG ){
			answer.A(FBB.A(1740));
			PG container = (PG)element.GC();
			int count = container.D();
			answer.A(count);
			// Children follow the count in order, each with its whole subtree, so a reader can
			// rebuild the tree recursively.
			for(int i = 0; i < count; i++){
				BG child = (BG)container.E(i);
				this.WriteElement(child, answer);
			}
		}else if(element.GC() is NG ){
			answer.A(FBB.A(700));
			NG wrapper = (NG)element.GC();
			answer.A(wrapper.kx);
			answer.A(wrapper.ky.A());
			answer.A(wrapper.kz);
			this.WriteElement((BG)wrapper.M(), answer);
		}else if(element.GC() is RG ){
			answer.A(FBB.A(1759));
			RG leaf = (RG)element.GC();
			answer.A(leaf.ll);
		}else{
			// An unknown kind throws before answer.A() runs, so nothing of the partly written
			// answer is sent.
			throw new Exception(FBB.A(1788) + element.GC().GetType().Name);
		}
	}
}

}
