/*
 * Keeps an ordered list of child elements and passes each call on to them in list order. K(owner)
 * must come before any add, because A and C hand each new child to the owner's TC; a removal tells
 * the owner nothing.
 */
using System.Collections.Generic;

namespace A
{
	/// <summary>
	/// Children in drawing order: the last one is drawn on top.
	/// </summary>
	public sealed class PG : QG
	{
		private readonly List<CG> children = new List<CG>();
		private BG owner;

		public void A(CG child)
		{
			children.Add(child);
			owner.TC(child);
		}

		public void B(CG child)
		{
			children.Remove(child);
		}

		public void C(CG child, int index)
		{
			children.Insert(index, child);
			owner.TC(child);
		}

		public int D()
		{
			return children.Count;
		}

		public CG E(int index)
		{
			return children[index];
		}

		public bool F(HitPoint bounds)
		{
			// Children are tried first to last, stopping at the first whose PC hits.
			foreach (CG child in children)
			{
				if (child.PC(bounds))
				{
					return true;
				}
			}
			return false;
		}

		public void G(AG library)
		{
			foreach (CG child in children)
			{
				child.QC(library);
			}
		}

		/// <summary>
		/// Descendant by id.
		/// </summary>
		public CG H(int id)
		{
			foreach (CG child in children)
			{
				// Depth first: a child's own id is checked before its subtree through RC, and the
				// first match in list order wins; no match gives null.
				CG found = child.id == id ? child : child.RC(id);
				if (found != null)
				{
					return found;
				}
			}
			return null;
		}

		public void I(float time, DrawState layout, LayoutFrame frame, Bindings style)
		{
			// The loop runs over a copy, so a child added or removed while drawing does not upset
			// it.
			foreach (CG child in children.ToArray())
			{
				child.OC(time, layout, frame, style);
			}
		}

		public void J(QG other)
		{
			for (int i = 0; i < other.D(); i++)
			{
				// Each of the other's children is added through A, so it also reaches this owner's
				// TC.
				A(other.E(i));
			}
		}

		public void K(BG visitor)
		{
			owner = visitor;
			foreach (CG child in children)
			{
				owner.TC(child);
			}
		}

		public void L(FG visitor)
		{
			foreach (CG child in children)
			{
				child.UC(visitor);
			}
		}
	}
}
