/*
 * Layout behaviour for a full-width background. The region spans the frame width, starts at the
 * given vertical offset, and takes its height from the visual's aspect ratio.
 */
namespace A {
  sealed class MU : MG {
    UH region=new UH(new float[]{0,0,0,0}, new float[]{0,0,0,0});
    EI visual;
    int offset;
    public MU(int offset) 
    {
      this.offset=offset;
    }
    public void A(float deltaTime, LayoutFrame frame, AG context) 
    {
      VisualSize size=visual.C(context);
      region.np[1]=offset;
      region.np[2]=frame.jc.A;
      // For example, a frame 800 wide with a visual of 400 by 200 gives a height of 400, so the
      // bottom edge sits at 400 plus the offset.
      region.np[3]=frame.jc.A*size.B/size.A+offset;
      region.A(deltaTime,frame,context);
    }
    public LayoutFrame B() 
    {
      return region.B();
    }
    public void C(EI element) 
    {
      visual=element;
    }
    public MG D() 
    {
      return new MU(offset);
    }
  }
}
