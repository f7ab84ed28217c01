using System;
using System.Collections.Generic;

namespace A {
  /// <summary>
  /// Service locator keyed by type: A&lt;T&gt;(service) registers, A&lt;T&gt;() fetches.
  /// </summary>
  public static class Services {
    static readonly Dictionary<Type, object> services=new Dictionary<Type, object>();
    public static void A<T>(T service) 
    {
      lock (services)
        services[typeof(T)]=service;
    }
    public static T A<T>() 
    {
      lock (services) {
        object service;
        return services.TryGetValue(typeof(T), out service) ? (T)service : default(T);
      }
    }
  }
}
