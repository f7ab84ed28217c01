using System.Collections.Generic;
using A;
using Xunit;

public class LevelTests {
	sealed class Records : MC, VQ {
		readonly Dictionary<VW, QQ> all = new Dictionary<VW, QQ>();
		public QQ GD(VW level) {
			QQ record;
			if (!all.TryGetValue(level, out record))
				all[level] = record = new QQ();
			return record;
		}
		public void FD(QQ record) {}
	}

	[Fact]
	public void CatalogueHoldsFourPacksOfSixInPackOrder() {
		ZW catalogue = new ZW(VI.A);
		Assert.Equal(24, catalogue.QE().Count);
		Assert.Equal(4, catalogue.Packs.Count);
		foreach (WW pack in catalogue.Packs) {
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
		VW first = new ZW(VI.A).QE()[0];
		Assert.Equal(0, first.QE(QW.QE(99.9f)));
		Assert.Equal(1, first.QE(QW.QE(100f)));
		Assert.Equal(3, first.QE(QW.QE(1000f)));
	}

	[Fact]
	public void LevelStaysLockedUntilThePreviousHasAStar() {
		ZW catalogue = new ZW(VI.A);
		ME.A<ZW>(catalogue);
		ME.A<VQ>(new Records());
		LR locks = new LR();
		ME.A<LR>(locks);
		VW first = catalogue.QE()[0], second = first.QE();
		Assert.Equal(LR.KR.A, locks.QE(first));
		Assert.Equal(LR.KR.B, locks.QE(second));
		ME.A<VQ>().GD(first).A(QW.QE(99f));
		locks.QE();
		Assert.Equal(LR.KR.B, locks.QE(second));
		Assert.True(first.RE());
		ME.A<VQ>().GD(first).A(QW.QE(150f));
		Assert.Equal(LR.KR.B, locks.QE(second));
		locks.QE();
		Assert.Equal(LR.KR.A, locks.QE(second));
		Assert.Equal(LR.KR.B, locks.QE(second.QE()));
		Assert.False(first.RE());
	}
}
