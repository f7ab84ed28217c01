namespace A {
  /// <summary>
  /// Position on the world grid: A/B the x and y as travelled, C/D the same wrapped into the
  /// world's width and height. It starts in the middle column of the first row.
  /// </summary>
  public sealed class GridPosition {
    readonly XR dimensions;
    internal float x;
    internal float y;
    public GridPosition(XR dimensions) 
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
    public static GridPosition A(float t, GridPosition from, GridPosition to) 
    {
      GridPosition result=from.awl();
      result.x+=(to.x-from.x)*t;
      result.y+=(to.y-from.y)*t;
      return result;
    }
    public GridPosition awl() 
    {
      GridPosition copy=new GridPosition(dimensions);
      copy.x=x;
      copy.y=y;
      return copy;
    }
  }
}
