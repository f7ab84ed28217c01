using System;
using System.Collections.Generic;

namespace A{

/// <summary>
/// Weak references to tracked instances; an instance is listed under its own type and every base
/// type. No type (a name Type.GetType does not know) lists them all.
/// </summary>
public sealed class InstanceTracker {
	
	private List<WeakReference> instances = new List<WeakReference>();
	
	public void Track(object instance) {
		lock(this.instances){
			this.instances.Add(new WeakReference(instance));
		}
	}

	public List<WeakReference> ats(Type type) {
		List<WeakReference> found = new List<WeakReference>();
		lock(this.instances){
			this.instances.RemoveAll(new Predicate<WeakReference>(InstanceTracker.Dead));
			foreach(WeakReference reference in this.instances){
				if(type == null || type.IsInstanceOfType(reference.Target)){
					found.Add(reference);
				}
			}
		}
		return found;
	}

	private static bool Dead(WeakReference reference) {
		return !reference.IsAlive;
	}
}

}
