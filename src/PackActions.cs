namespace A {
    /// <summary>
    /// One pack of the menu (XX) and the actions of its level sheet (SX): a level starts through the
    /// menu, the ranking button opens the pack's ranking of its final level, and the ranking's back
    /// button (HY) closes it.
    /// </summary>
    public sealed class PackActions : XX, SX, HY {
        private VX menu;

        private FM.EM menuPage;

        private PackEntry entry;

        private JE strings;

        private RM.QM page;

        private JY ranking;

        public PackActions(VX menu, FM.EM menuPage, PackEntry entry, JE strings) {
            this.menu = menu;
            this.menuPage = menuPage;
            this.entry = entry;
            this.strings = strings;
        }

        public PackEntry B() {
            return entry;
        }

        public void A(RM.QM check) {
            page = check;
            page.main.group.levelSelectionPanel.A.A(this);
            ranking = new JY(page.main.group.rankingScreenInstance.A, this, strings);
            ranking.QE(this, entry.alx);
        }

        public void A(VW sequence) {
            menu.HE(sequence);
        }

        void SX.B() {
            ranking.QE(true);
            menuPage.B();
            page.A();
        }

        public void C() {
            page.B();
            menuPage.C();
        }
    }
}
