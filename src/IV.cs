/*
 * Holds a list of GV items, calls XD or BB on each with the stored context, and re-raises each
 * item's HV event under one fixed name through its own dispatcher. The list setter unsubscribes
 * the old items before subscribing the new ones.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace A {
    public sealed class IV : EventDispatcher {
        private BV context;

        private List<GV> items;

        // Constructors

        public IV(BV context, List<GV> items) {
            this.context = context;
            // Goes through the setter so the first items get subscribed.
            this.QE(items);
        }

        public void XD() {
            foreach(GV item in this.items) {
                item.XD(this.context);
            }
        }

        public void BB() {
            foreach(GV item in this.items) {
                item.BB(this.context);
            }
        }

        public void QE(object sender, HV args) {
            this.QE<HV>(sender, args);
        }

        public void MB() {
            // Subscriptions are removed before context is nulled; the item list is kept.
            Unsubscribe();
            this.context = null;
        }

        private void Unsubscribe() {
            // With no list set, Unsubscribe and Subscribe do nothing, as in the constructor's
            // first call.
            if(this.QE() != null) {
                foreach(GV item in this.QE()) {
                    item.DB<HV>(FBB.A(17832), this.QE);
                }
            }
        }

        private void Subscribe() {
            if(this.QE() != null) {
                foreach(GV item in this.QE()) {
                    item.CB<HV>(FBB.A(17832), this.QE);
                }
            }
        }


        public List<GV> QE() {
            return this.items;
        }


        public void QE(List<GV> value) {
            Unsubscribe();
            this.items = value;
            this.Subscribe();
        }

    }
}
