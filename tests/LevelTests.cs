/*
 * Checks the level catalogue built from VI.A, the stars each score earns and the level locks, with
 * an in-memory record store registered in Services.
 */
using System.Collections.Generic;
using A;
using Xunit;

public class LevelTests {
	sealed class Records : EventDispatcher, VQ {
		readonly Dictionary<VW, LevelRecord> all = new Dictionary<VW, LevelRecord>();
		/// <summary>
		/// Each level gets one LevelRecord, made on the first ask and reused afterwards; FD keeps
		/// nothing.
		/// </summary>
		public LevelRecord GD(VW level) {
			LevelRecord record;
			if (!all.TryGetValue(level, out record))
				all[level] = record = new LevelRecord();
			return record;
		}
		public void FD(LevelRecord record) {}
	}

	[Fact]
	public void CatalogueHoldsFourPacksOfSixInPackOrder() {
		LevelCatalogue catalogue = new LevelCatalogue(VI.A);
		Assert.Equal(24, catalogue.QE().Count);
		Assert.Equal(4, catalogue.Packs.Count);
		foreach (PackEntry pack in catalogue.Packs) {
			// Each pack lists five levels in B plus its final level alx, which follows B[4],
			// giving six per pack and 24 in all.
			Assert.Equal(5, pack.B.Count);
			Assert.Same(pack.alx, pack.B[4].QE());
			Assert.True(pack.alx.IsFinal && !pack.B[4].IsFinal);
		}
		// VI puts the pack of 28..33 second, so 28 follows 15; the last level has no next.
		Assert.Equal(28, catalogue.QE()[5].QE().Id);
		Assert.Equal(1, catalogue.QE()[6].alu.QE());
		Assert.Null(catalogue.QE()[23].QE());
	}

	[Fact]
	public void StarsCountTheThresholdsReached() {
		VW first = new LevelCatalogue(VI.A).QE()[0];
		// The first level's first star comes at exactly 100: 99.9 gives none, and 1000 gives all
		// three.
		Assert.Equal(0, first.QE(QW.QE(99.9f)));
		Assert.Equal(1, first.QE(QW.QE(100f)));
		Assert.Equal(3, first.QE(QW.QE(1000f)));
	}

	[Fact]
	public void LevelStaysLockedUntilThePreviousHasAStar() {
		LevelCatalogue catalogue = new LevelCatalogue(VI.A);
		Services.A<LevelCatalogue>(catalogue);
		Services.A<VQ>(new Records());
		LevelLocks locks = new LevelLocks();
		Services.A<LevelLocks>(locks);
		VW first = catalogue.QE()[0], second = first.QE();
		Assert.Equal(LevelLocks.KR.A, locks.QE(first));
		Assert.Equal(LevelLocks.KR.B, locks.QE(second));
		Services.A<VQ>().GD(first).A(QW.QE(99f));
		// QE with no arguments recomputes the locks; a score of 99 earns no star, so the second
		// level stays locked.
		locks.QE();
		Assert.Equal(LevelLocks.KR.B, locks.QE(second));
		Assert.True(first.RE());
		Services.A<VQ>().GD(first).A(QW.QE(150f));
		// Until the locks are recomputed the earlier answer stands, even after a star is earned.
		Assert.Equal(LevelLocks.KR.B, locks.QE(second));
		locks.QE();
		Assert.Equal(LevelLocks.KR.A, locks.QE(second));
		// Levels open one at a time: the one after the second stays locked.
		Assert.Equal(LevelLocks.KR.B, locks.QE(second.QE()));
		Assert.False(first.RE());
	}
}
