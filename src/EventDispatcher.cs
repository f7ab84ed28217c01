using System;
using System.Collections.Generic;

namespace A {
  /// <summary>
  /// Event dispatcher with a logger. Listeners are kept by event name; QE&lt;T&gt;(e) raises e to
  /// the listeners of its name that take its kind, QE&lt;T&gt;(sender, e) raises it on behalf of
  /// another sender, QE() drops every listener.
  /// </summary>
  public class EventDispatcher : LoggingObject, NC {
    readonly Dictionary<string, List<Delegate>> listeners=new Dictionary<string, List<Delegate>>();
    public void CB<T>(string name, EventHandler<T> listener) where T : NamedEvent 
    {
      lock (listeners) {
        List<Delegate> named;
        if (!listeners.TryGetValue(name, out named))
          listeners[name]=named=new List<Delegate>();
        named.Add(listener);
      }
    }
    public void DB<T>(string name, EventHandler<T> listener) where T : NamedEvent 
    {
      lock (listeners) {
        List<Delegate> named;
        if (listeners.TryGetValue(name, out named))
          named.Remove(listener);
      }
    }
    public void QE<T>(T e) where T : NamedEvent 
    {
      QE<T>(this, e);
    }
    public void QE<T>(object sender, T e) where T : NamedEvent 
    {
      Delegate[] named;
      lock (listeners) {
        List<Delegate> found;
        if (e.type==null || !listeners.TryGetValue(e.type, out found))
          return;
        named=found.ToArray();
      }
      foreach (Delegate listener in named) {
        EventHandler<T> handler=listener as EventHandler<T>;
        if (handler!=null)
          handler(sender, e);
      }
    }
    internal bool Listens(string name) 
    {
      lock (listeners)
        return listeners.ContainsKey(name) && listeners[name].Count>0;
    }
    public void QE() 
    {
      lock (listeners)
        listeners.Clear();
    }
  }
}
