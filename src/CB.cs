/*
 * Answers the interfaceList request with every live tracked instance of one type. It gathers weak
 * references from TrackedInstances and skips those whose target has been collected. Each survivor
 * is registered with the registry, and the answer holds the count followed by each entry's cm and
 * cn.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace A{

internal sealed class CB : Y {
	
	public const string A = "interfaceList";
	private const string AnswerName = "interfaceListAnswer";
	
	public void M(BinaryReader reader, KB connection, ToolRegistry registry) {
		MB answer = ToolAnswers.A(connection, FBB.A(1610));
		List<ToolRegistry.T> entries = this.CollectEntries(FBB.A(1649), registry);
		answer.A(entries.Count);
		
		foreach(ToolRegistry.T entry in entries){
			answer.A(entry.cm);
			answer.A(entry.cn);
		}

		answer.A();
	}

	private List<ToolRegistry.T> CollectEntries(string typeName, ToolRegistry registry){
		Type type = Type.GetType(typeName);
		List<System.WeakReference> references = TrackedInstances.A().ats(type);
		List<ToolRegistry.T> entries = new List<ToolRegistry.T>();

		foreach(System.WeakReference reference in references){
			object target = reference.Target;
			if(target != null){
				ToolRegistry.T entry = registry.A(reference, target.GetType().Name);
				entries.Add(entry);
			}
		}

		return entries;
	}
}

}
