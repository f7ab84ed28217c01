/*
 * Handles moveElement by reading six Int32 values in a fixed order: page, tree, source, element,
 * target and index. It answers with an error when the page id is unknown or its entry fails A().
 * Otherwise it runs Move on each tree that ToolAnswers.A returns for the tree id.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace A{

public sealed class DB : Y {
	
	public const string A = "moveElement";
	private const string AnswerName = "moveElementAnswer";
	
	public void M(BinaryReader reader, KB connection, ToolRegistry registry){
		int pageId = reader.ReadInt32();
		int treeId = reader.ReadInt32();
		int sourceId = reader.ReadInt32();
		int elementId = reader.ReadInt32();
		int targetId = reader.ReadInt32();
		int index = reader.ReadInt32();
		ToolRegistry.T entry;
		if(!registry.A(pageId, out entry)){
			ToolAnswers.atw(connection, FBB.A(523) + pageId + FBB.A(586));
		}else if(!entry.A()){
			ToolAnswers.atw(connection, FBB.A(599) + pageId + FBB.A(654));
		}else{
			FG page = (FG)entry.co.Target;
			List<GG> trees = ToolAnswers.A(page, treeId);

			// One answer is sent per tree, so an empty tree list means no answer is sent.
			foreach(GG tree in trees){
				CG source = tree.A(sourceId);
				CG element = tree.A(elementId);
				CG target = tree.A(targetId);
				this.Move(source, element, target, index, connection);
			}
		}
	}

	private void Move(CG source, CG element, CG target, int index, KB connection){
		source.GC().B(element);
		target.GC().C(element, index);
		MB answer = ToolAnswers.A(connection, FBB.A(1658));
		answer.A();
	}
}

}
