using System.Collections.Generic;
using System.IO;

namespace A{

/// <summary>
/// Answer helpers shared by the design tool's handlers.
/// </summary>
public static class ToolAnswers {
	
	private const string ErrorName = "error";
	
	public static MB A(KB connection, string answerName) {
		return connection.P(answerName);
	}

	/// <summary>
	/// Tree 0 is the page's main tree; tree n is every tree under the n-th name, in the order the
	/// page tree answer lists them. Any other id gives no tree.
	/// </summary>
	public static List<GG> A(FG page, int treeId) {
		if(treeId == 0){
			return new List<GG>{page.jp};
		}
		int index = 0;
		foreach(string name in page.jy.A()){
			if(++index == treeId){
				return page.jy.ats(name);
			}
		}
		return new List<GG>();
	}

	public static ToolRegistry.T A(KB connection, BinaryReader reader, ToolRegistry registry) {
		int pageId = reader.ReadInt32();
		ToolRegistry.T entry;
		if(!registry.A(pageId, out entry)){
			ToolAnswers.atw(connection, FBB.A(523) + pageId + FBB.A(586));
			return null;
		}
		if(!entry.A()){
			ToolAnswers.atw(connection, FBB.A(599) + pageId + FBB.A(654));
			return null;
		}
		return entry;
	}

	public static void atw(KB connection, string message) {
		MB answer = connection.P(ToolAnswers.ErrorName);
		answer.A(message);
		answer.A();
	}
}

}
