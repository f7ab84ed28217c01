/*
 * Builds two parts from one DJ view, a BW score panel and a JY ranking, both given the current
 * catalogue level, and acts as the panel's owner. D calls the view's ava and then OC with the
 * delta. A, reached from the panel's D, calls ranking.QE(true) and then the view's A. C and E both
 * call the view's B, and B returns the listener the panel forwards to.
 */
using UnityEngine;

namespace A {
    internal sealed class VV : WV, HY {
        private DJ view;

        private XV listener;

        private BW panel;

        private JY ranking;

        // Constructors

        public VV(DJ view, XV listener, BV context) {
            this.view = view;
            this.listener = listener;
            // Read once and shared, so the panel and ranking are given the same level.
            VW level = this.CurrentLevel();
            this.panel = new BW(view.QE().main.scorePanelInstance.A, context, this, level);
            this.ranking = new JY(view.QE().main.rankingScreenInstance.A, this, context.Resources);
            this.ranking.QE(this, level);
        }

        private VW CurrentLevel() {
            return Services.A<LevelCatalogue>().currentLevel;
        }


        public void D(float delta) {
            this.view.ava();
            this.view.OC(delta);
        }

        public void axs() {
            this.view.QE().D();
        }

        public void A() {
            this.ranking.QE(true);
            this.view.QE().A();
        }

        public void E() {
            this.view.QE().B();
        }

        public XV B() {
            return this.listener;
        }

        public void C() {
            this.E();
        }
    }
}
