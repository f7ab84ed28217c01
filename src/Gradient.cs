using System.Collections.Generic;
namespace A {
  /// <summary>
  /// Colour gradient: stops added in rising order, sampled by linear blending; outside the stops
  /// the nearest stop's colour holds.
  /// </summary>
  public sealed class Gradient {
    readonly List<float> stops=new List<float>();
    readonly List<QD> colors=new List<QD>();
    public void A(QD color, float stop) 
    {
      colors.Add(color);
      stops.Add(stop);
    }
    public QD A(float t) 
    {
      int last=stops.Count-1;
      if(t<=stops[0])
      {
        return colors[0];
      }
      if(t>=stops[last])
      {
        return colors[last];
      }
      int i=1;
      while(stops[i]<t)
      {
        i++;
      }
      QD a=colors[i-1];
      QD b=colors[i];
      float f=(t-stops[i-1])/(stops[i]-stops[i-1]);
      return new QD(a.gw+(b.gw-a.gw)*f,a.C+(b.C-a.C)*f,a.D+(b.D-a.D)*f,a.E+(b.E-a.E)*f);
    }
  }
}
