/*
 * Wraps a GT label model; BV passes the collision system to A(BS) after loading, when the level
 * data provides labels.
 */
namespace A {
  public sealed class KU {
    GT label;
    public KU(GT label) 
    {
      this.label=label;
    }
    public void A(BS collisions) 
    {
    }
    public void A() 
    {
    }
  }
}
