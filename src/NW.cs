using System;
using UnityEngine;

namespace A {
    public sealed partial class NW : AF, SP, EV {
        private FV flow;

        private BV context;

        private RunClock simulation;

        private EU tracker;

        private RV statistics;

        private bool gameOver = false;

        private bool offline = false;

        private MW sounds;

        private bool cachedFlag;

        // Constructors

        public NW(FV flow, BV context) {
            this.flow = flow;
            this.context = context;
            // Built once in the constructor, so a later R call reuses the same run clock, tracker
            // and sound mapper.
            this.simulation = new RunClock(context.World);
            this.tracker = new EU(context.World);
            this.sounds = new MW(context.World);
        }


        public void R() {
            this.cachedFlag = this.QE().C;
            // Reset on every R, so only a game-over event raised after this point ends the run.
            this.gameOver = false;
            this.flow.Owner.RE(this);
            this.context.World.CB<TR>(FBB.A(16888), this.UE);
            this.context.World.CB<TR>(FBB.A(16458), this.OnStopListening);
            this.context.World.CB<TR>(FBB.A(15583), this.OnCommandCheck);
            this.context.World.CB<TR>(FBB.A(15830), this.OnOnlineCheck);
            this.context.World.CB<TR>(FBB.A(15762), this.OnCounterEvent);
            this.context.Controller.CB<PU>(FBB.A(17541), this.OnMenuRequested);
            this.context.Controller.CB<PU>(FBB.A(17578), this.OnOtherMenuRequested);
            // R passes false to simulation.D; OpenMenu passes true before leaving for a menu.
            this.simulation.D(false);
            this.context.Hud.A(true);
            this.context.Statistics.axn();
            this.sounds.A();
            this.ReadLevel();
            // A command already pending is handled here, and later ones arrive through
            // OnCommandCheck. Nulling it after ayc keeps it from running twice.
            if(this.context.World.aws() && this.context.World.Command == FBB.A(18864)) {
                this.ayc();
                this.context.World.Command = null;
            }
        }

        private void ReadLevel() {
            VW level = Services.A<LevelCatalogue>().currentLevel;
        }

        private float BestDistance() {
            VW level = Services.A<LevelCatalogue>().currentLevel;
            LevelRecord record = Services.A<VQ>().GD(level);
            QW best = record.A();
            QW current = this.context.World.Score;
            if(best == null) {
                if(current == null) {
                    return 0f;
                } else {
                    return current.RE();
                }
            }
            if(current != null) {
                return GD.A(best.RE(), current.RE());
            }
            return best.RE();
        }

        private bool IsIdle() {
            return !this.context.World.awt() && !this.context.World.SE();
        }

        private void OnCounterEvent(object sender, TR args) {
            RunCounters scores = RunCounters.A();
            // The message is posted only when alo.QE() is exactly 1, read before aye is called, so
            // the value before this event decides.
            if(scores.alo.QE() == 1) {
                this.flow.QE<CV>(new CV(FBB.A(18887)));
            }
            scores.alo.aye();
        }

        private void OnOnlineCheck(object sender, TR args) {
            if(!this.QE().awc()) {
                this.offline = true;
            }
        }

        private void OnCommandCheck(object sender, TR args) {
            if(this.context.World.Command == FBB.A(18864)) {
                this.ayc();
                this.context.World.Command = null;
            }
        }

        private void OnStopListening(object sender, TR args) {
            this.context.Controller.DB<PU>(FBB.A(17541), this.OnMenuRequested);
            this.context.Controller.DB<PU>(FBB.A(17578), this.OnOtherMenuRequested);
        }

        private void OnMenuRequested(object sender, PU args) {
            this.OpenMenu(false);
        }

        private void OpenMenu(bool alternate) {
            this.simulation.D(true);
            this.flow.QE<CV>(new CV(FBB.A(18920)));
            // true opens FW and false opens JW, each given this state as the one to go back to
            // through OW.
            if(alternate) {
                this.flow.AC(new FW(this.flow, this.context, this));
            } else {
                this.flow.AC(new JW(this.flow, this.context, this));
            }
        }

        private void OnOtherMenuRequested(object sender, PU args) {
            this.OpenMenu(true);
        }


        public void I() {
            // Undoes R: drops the owner registration, the seven subscriptions and the sound
            // handlers, but keeps the fields; MB clears those.
            this.flow.Owner.QE(this);
            this.context.World.DB<TR>(FBB.A(16888), this.UE);
            this.context.World.DB<TR>(FBB.A(16458), this.OnStopListening);
            this.context.World.DB<TR>(FBB.A(15583), this.OnCommandCheck);
            this.context.World.DB<TR>(FBB.A(15830), this.OnOnlineCheck);
            this.context.World.DB<TR>(FBB.A(15762), this.OnCounterEvent);
            this.context.Controller.DB<PU>(FBB.A(17541), this.OnMenuRequested);
            this.context.Controller.DB<PU>(FBB.A(17578), this.OnOtherMenuRequested);
            this.sounds.B();
        }

        public void MB() {
            this.flow = null;
            this.context = null;
            this.simulation = null;
            this.tracker = null;
            this.statistics = null;
            this.sounds = null;
        }

        public void UE(object sender, TR args) {
            this.gameOver = true;
        }

        public void BB() {
            // simulation.A runs before the tracker and world receive the simulation; keep that
            // order.
            this.simulation.A();
            this.tracker.A(this.simulation);
            bool enabled = true;
            this.context.Statistics.BB(enabled);
            this.context.World.BB(this.tracker, this.simulation, this.context.Input);
            this.context.Level.A(this.context.Clock, true);
            this.context.Controller.BB(this.context.Clock);
            // Checked only after the whole frame has run; MB follows AC, so nothing may use this
            // state's fields afterwards.
            if(this.gameOver) {
                this.flow.AC(new UV(this.flow, this.context));
                this.MB();
            }
        }

        public WarpPermission QE() {
            return WarpPermission.awa();
        }

        public GameConfiguration Config() {
            return GameConfiguration.avt();
        }

        public PlayerProfile Progress() {
            return PlayerProfile.ayh();
        }


        /// <summary>
        /// Same path as OnMenuRequested: opens JW.
        /// </summary>
        public void VC() {
            this.OpenMenu(false);
        }
    }
}
