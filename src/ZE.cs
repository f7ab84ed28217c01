namespace A {
  /// <summary>
  /// State machine with events: AC leaves the current state before the next one is entered, so a
  /// state may switch again from inside its R.
  /// </summary>
  public class ZE<T> : EventDispatcher, BF<T> where T : AF {
    T state;
    public void AC(T next) 
    {
      if(state!=null)
      {
        state.I();
      }
      state=next;
      state.R();
    }
    public T BC() 
    {
      return state;
    }
  }
}
