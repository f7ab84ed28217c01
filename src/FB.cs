/*
 * Handles removeChild by reading page, tree, parent and child-index Int32 values. An unknown or
 * failing page entry gets the same error answers DB sends. Otherwise, for each tree ToolAnswers.A
 * returns, it takes the child at that index through the parent's RC, passes it to B on the
 * parent's GC(), and sends one answer per tree.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace A{

public sealed class FB : Y {
	
	public const string A = "removeChild";
	private const string AnswerName = "removeChildAnswer";
	
	public void M(BinaryReader reader, KB connection, ToolRegistry registry){
		int pageId = reader.ReadInt32();
		int treeId = reader.ReadInt32();
		int parentId = reader.ReadInt32();
		int childIndex = reader.ReadInt32();
		ToolRegistry.T entry;
		if(!registry.A(pageId, out entry)){
			ToolAnswers.atw(connection, FBB.A(523) + pageId + FBB.A(586));
		}else if(!entry.A()){
			ToolAnswers.atw(connection, FBB.A(599) + pageId + FBB.A(654));
		}else{
			FG page = (FG)entry.co.Target;
			List<GG> trees = ToolAnswers.A(page, treeId);

			foreach(GG tree in trees){
				this.RemoveChild(tree, parentId, childIndex, connection);
			}
		}
	}

	private void RemoveChild(GG tree, int parentId, int childIndex, KB connection){
		CG parent = tree.A(parentId);
		CG child = parent.RC(childIndex);
		parent.GC().B(child);
		MB answer = ToolAnswers.A(connection, FBB.A(1853));
		answer.A();
	}
}

}
