using System.Collections.Generic;

namespace A {
    /// <summary>
    /// Fills a ranking view for one level from the local record: the player's best as the info
    /// text and the player's entry as the list. Its back button goes to the owner.
    /// </summary>
    internal sealed class JY {
        private RankingPresentation.Root view;

        private AW formatter;

        private VW level;

        public JY(RankingPresentation.Root view, HY owner, JE strings) {
            this.view = view;
            this.view.navigator = owner;
            this.formatter = new AW(strings);
        }

        public void QE(HY owner, VW level) {
            this.view.navigator = owner;
            this.level = level;
        }

        /// <summary>
        /// Reads the record again into the view; the list is filled when shown and emptied otherwise.
        /// </summary>
        public void QE(bool shown) {
            QW best = Services.A<VQ>().GD(level).A();
            List<DatasetUnit> entries = new List<DatasetUnit>();
            entries.Add(new DatasetUnit(Services.A<MQ>().Z(), best.RE()));
            view.main.rankingScreen.sheet.scoreListClipper.scoreListScroller.WhenChangedValue(formatter.A(best.RE()), shown ? new TimeDisplacementAxis(entries) : null);
        }
    }
}
