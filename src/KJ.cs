/*
 * Builds the root element of JJ's page: fixed fields, the shared AI.ob visual and a UH of 0,0,1,1,
 * a PG through HC, and one child, the help screen, built with NC and added through GC().A. The
 * name comes from the same FBB.A index as the EJ and QJ roots.
 */
namespace A {
    using System;
    
    
    public sealed class KJ : BG {
        
        private LJ helpScreenElement;
        
        public KJ(GG content) : 
                base(content) {
        }
        
        public KJ() {
        }
        
        public LJ helpScreen {
            get {
                return this.helpScreenElement;
            }
            private set {
                this.helpScreenElement = value;
            }
        }
        
        public override BG NC(QH context) {
            this.id = 1;
            this.name = FBB.A(8331);
            this.visible = true;
            this.clipChildren = false;
            this.color = new QD(1f, 1f, 1f, 1f);
            this.elementVisual = AI.ob;
            this.QE = new UH(new float[] {
                        0f,
                        0f,
                        1f,
                        1f}, new float[] {
                        0f,
                        0f,
                        0f,
                        0f});
            this.HC(new PG());
            // The child shares this element's interfacePageContent, which is what LJ and MJ later
            // cast back to JJ.IJ.
            this.helpScreen = new LJ(this.interfacePageContent);
            this.helpScreen.NC(context);
            this.GC().A(this.helpScreen);
            this.QE<WF>(new WF(FBB.A(8340)));
            return this;
        }
    }
}
