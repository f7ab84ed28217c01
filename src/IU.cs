/*
 * Pairs a GT model with a transform and a name; A draws the model through the renderer using the
 * current transform.
 */
namespace A {
  public sealed class IU {
    GT model;
    B transform;
    string title;
    public IU(GT model) 
    {
      this.model=model;
    }
    public B transformation
    {
      get{ return transform;}
      set{ transform=value;}
    }
    public string name
    {
      get{return title;}
      set{title=value;}
    }
    public void A(ZD renderer) 
    {
      model.G(renderer,transformation);
    }
  }
}
