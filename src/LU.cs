/*
 * Layout behaviour for one scrolling cloud layer. The first call places its region from the frame
 * size and visual size, scaled by the layer's factors. Later calls shift the region horizontally
 * by deltaTime times layer.C and send it back to the left once its left edge passes the frame
 * width.
 */
namespace A {
  sealed class LU : MG {
    UH region=new UH(new float[]{0,0,0,0}, new float[]{0,0,0,0});
    GI visual;
    NS layer;
    bool initialized;
    public LU(NS layer) 
    {
      this.layer=layer;
    }
    public void A(float deltaTime, LayoutFrame frame, AG context) 
    {
      // Entries 0 and 1 hold one corner of the region, and entries 2 and 3 hold that corner plus
      // the scaled visual size.
      float[] bounds=region.np;
      VisualSize size=visual.C(context);
      if(!initialized)
      {
        bounds[0]=frame.jc.A*layer.zw;
        bounds[1]=frame.jc.B*layer.B;
        bounds[2]=bounds[0]+size.A*layer.D;
        bounds[3]=bounds[1]+size.B*layer.D;
        initialized=true;
      }
      else
      {
        float shift=deltaTime*layer.C;
        bounds[0]+=shift;
        bounds[2]+=shift;
        if(bounds[0]>frame.jc.A)
        {
          // The layer re-enters from the left with its right edge at 0. For example, a width of
          // 200 with layer.D of 1.5 gives [-300, 0].
          bounds[2]=0;
          bounds[0]=bounds[2]-size.A*layer.D;
        }
      }
      region.A(deltaTime,frame,context);
    }
    public LayoutFrame B() 
    {
      return region.B();
    }
    public void C(EI element) 
    {
      visual=((GI)element);
    }
    public MG D() 
    {
      // The copy starts uninitialized, so it places its region again on its first call.
      return new LU(layer);
    }
  }
}
