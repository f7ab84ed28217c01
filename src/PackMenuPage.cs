using System.Collections.Generic;
using UnityEngine;

namespace A {
    /// <summary>
    /// Start page: the pack menu FM with one entry per pack, opened at the pack of the current
    /// level. A chosen level starts through PageNavigator; Back leaves the app.
    /// </summary>
    public sealed class PackMenuPage : UP, VX {
        private PageNavigator navigator;

        private PageContext root;

        private bool slide;

        private FM menu;

        public PackMenuPage(PageNavigator navigator, PageContext root, bool slide) {
            this.navigator = navigator;
            this.root = root;
            this.slide = slide;
        }

        public void R() {
            LevelCatalogue catalogue = Services.A<LevelCatalogue>();
            menu = FM.QE(root.uk.H(), FG.DG.A);
            FM.EM page = menu.QE();
            List<XX> packs = new List<XX>();
            foreach(PackEntry entry in catalogue.Packs) {
                packs.Add(new PackActions(this, page, entry, root.A()));
            }
            page.A(this);
            page.A(packs.AsReadOnly(), catalogue.currentLevel == null ? 0 : catalogue.currentLevel.alu.QE(), slide);
            page.A();
        }

        public void I() {
            menu = null;
        }

        public void BB() {
            root.ul.A();
            menu.ava();
            menu.OC(root.ul.B());
        }

        public TP WC() {
            return TP.A;
        }

        public void HE(VW level) {
            navigator.AC(new LevelPage(navigator, root, level));
        }

        public void IE() {
            Application.Quit();
        }
    }
}
