namespace A {
  /// <summary>
  /// Position on the world grid: A/B the x and y as travelled, C/D the same wrapped into the
  /// world's width and height. It starts in the middle column of the first row.
  /// </summary>
  public sealed class OR {
    readonly XR dimensions;
    internal float x;
    internal float y;
    public OR(XR dimensions) 
    {
      this.dimensions=dimensions;
      x=dimensions.yh/2f;
    }
    public float A() 
    {
      return x;
    }
    public float B() 
    {
      return y;
    }
    public float C() 
    {
      return dimensions.A(x);
    }
    public float D() 
    {
      return dimensions.B(y);
    }
    public static OR A(float t, OR from, OR to) 
    {
      OR result=from.awl();
      result.x+=(to.x-from.x)*t;
      result.y+=(to.y-from.y)*t;
      return result;
    }
    public OR awl() 
    {
      OR copy=new OR(dimensions);
      copy.x=x;
      copy.y=y;
      return copy;
    }
  }
}
