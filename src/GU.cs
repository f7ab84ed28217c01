namespace A
{
	/**
	 * [QB]Class for rendering the game map.[/QB]
	 */
	internal sealed class GU
	{
		public void A(UR ur)
		{
			this.game = ur;
		}

		private void ClearVisible()
		{
			this.visibleInstances.Clear();
		}

		private void ResetModels(System.Collections.Generic.IEnumerable<GT> models)
		{
			foreach (GT gt in models)
			{
				gt.E();
			}
		}

		private void UpdateModels(float factor)
		{
			foreach (GT gt in this.models)
			{
				gt.F(factor);
			}
		}

		public void A(float factor, DU mapState, OD camera)
		{
			this.UpdateModels(factor);
			this.CollectVisible(mapState, camera);
		}

		/**
		 * [QB]Collects the objects to draw.[/QB]
		 */
		private void CollectVisible(DU mapState, OD camera)
		{
			// The window is 12 units long. If it starts below 0, the part from 0 to end is
			// collected, then the tail near the map length with the offset moved back by that
			// length, and the offset is restored. With a length of 100 and a start of -3, the
			// ranges are 0 to 9 and 97 to 100.
			WR wr = this.game.awp();
			this.aligner.A(camera);
			this.ClearVisible();
			// Models are reset before new instances are taken from them.
			this.ResetModels(this.models);
			float start = mapState.mapOffset.au + camera.I().bi / mapState.A();
			float end = start + 12f;
			if (start < 0f)
			{
				this.CollectRange(mapState, 0f, end);
				D hlp = mapState.mapOffset;
				mapState.mapOffset = D.M(hlp, new D(0f, (float)(-(float)wr.ye.yi)));
				this.CollectRange(mapState, start + wr.ye.yi, wr.ye.yi);
				mapState.mapOffset = hlp;
			}
			else
			{
				this.CollectRange(mapState, start, end);
			}
		}

		/**
		 * [QB]Collects the visible objects between two positions.[/QB]
		 */
		private void CollectRange(DU mapState, float start, float end)
		{
			ZR zr = this.game.awp().objectList;
			YR[] objects = zr.awv();
			// Starts one unit early so objects on the boundary are kept. Objects are sorted by
			// PositionY, so the loop stops at the first one past end.
			int first = zr.A(start - 1f);
			int count = objects.Length;
			for (int i = first; i < count; i++)
			{
				YR yr = objects[i];
				if (yr.PositionY > end)
				{
					break;
				}
				GT gt = this.models[yr.ShapeIndex];
				// Objects whose ShapeIndex is 0 are never drawn.
				bool flag = yr.ShapeIndex > 0 && this.aligner.A(yr, mapState.mapOffset);
				if (flag)
				{
					this.aligner.A(yr, mapState);
					if (this.aligner.A(yr, gt, mapState))
					{
						IU iu = gt.D();
						this.aligner.A(yr, mapState, iu);
						this.visibleInstances.Add(iu);
						// Scaling is applied after alignment, so the object's size does not move
						// its placement.
						iu.transformation = global::A.B.M(global::A.B.E(yr.Scale), iu.transformation);
					}
				}
			}
		}

		public void A(ZD zd)
		{
			foreach (IU iu in this.visibleInstances)
			{
				iu.A(zd);
			}
		}

		public GU(GT[] models)
		{
			this.models = models;
			this.aligner = new FU();
		}

		private UR game;

		private GT[] models;

		private FU aligner;

		private System.Collections.Generic.List<IU> visibleInstances = new System.Collections.Generic.List<IU>();

		public const int aej = 6;

		public const int B = 12;
	}
}
