namespace A {
  /// <summary>
  /// Rotates a point about the origin in place, counter-clockwise by an angle in radians.
  /// </summary>
  public static class JD {
    public static void A(Point point, float angle) 
    {
      float cos=GD.A(angle);
      float sin=GD.B(angle);
      float x=point.A;
      point.A=x*cos-point.B*sin;
      point.B=x*sin+point.B*cos;
    }
  }
}
