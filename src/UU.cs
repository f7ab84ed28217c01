/*
 * Shows one countdown image at a time, out of 3, 2, 1 and GO, picked from the elapsed time over a
 * span of 1.5.
 */
using System.Collections.Generic;
namespace A {
  public sealed class UU {
    BK panel;
    List<CG> digits=new List<CG>();
    public UU(BK panel) 
    {
      this.panel=panel;
      digits.Add(panel.countDown3);
      digits.Add(panel.countDown2);
      digits.Add(panel.countDown1);
      digits.Add(panel.countDownGO);
    }
    public void A(float elapsed) 
    {
      // For example, 0.8 / 1.5 × 4 ≈ 2.13 gives index 2, which is the "1" image. At 1.5 or more
      // the index is 4 or higher, so every digit is hidden.
      int current=(int)(elapsed/1.5f*digits.Count);
      for(int i=0;i<digits.Count;i++)
      {
        digits[i].visible=(i==current);
      }
      panel.visible=true;
    }
    public void A() 
    {
      digits=null;
    }
  }
}
