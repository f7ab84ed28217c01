/*
 * Fills a game-over score panel: the constructor writes scores, level info, next goal, collision
 * extra, star and goal-mark flags and the player name into the view, then sets the goal message
 * and skip lock from level.QE(). Best score and reached count are read from the current catalogue
 * level's record on each call, not cached. A to C forward to the owner's listener, D calls the
 * owner's A, and E saves a player name and shows it again.
 */
using UnityEngine;

namespace A {
    public sealed class BW : ZV {
        private GameOverScreen.ControllerImpl view;

        private BV context;

        private AW formatter;

        private VW level;

        private LV nextGoal;

        private JE strings;

        private XV listener;

        private WV owner;

        private string text;

        // Constructors

        internal BW(GameOverScreen.ControllerImpl view, BV context, WV owner, VW level) {
            view.SetVUFlow(this);
            this.owner = owner;
            // The listener is read once here; A, B and C use this stored reference.
            this.listener = owner.B();
            JE strings = context.Resources;
            this.view = view;
            TextTable texts = strings.TB();
            this.formatter = new AW(strings);
            this.context = context;
            this.strings = strings;
            this.level = level;
            this.nextGoal = new LV(this.level, strings);
            // These calls use level, nextGoal and formatter, so they must follow the assignments
            // above.
            this.ShowBestScore();
            this.ShowCurrentScore();
            this.ShowLevelInfo();
            this.ShowNextGoal();
            this.ShowExtra();
            this.ShowStars();
            this.SetupPlayerName();
            Services.A<LevelLocks>().QE();
            string key;
            string suffix = string.Empty;
            // Four key choices: a final level where level.RE() holds, a final level otherwise, a
            // non-final level whose level.QE() object is final, or any other case; a null object
            // locks the skip button instead.
            if(this.level.QE() != null) {
                if(this.level.IsFinal) {
                    if(this.level.RE()) {
                        key = FBB.A(18512);
                    } else {
                        key = FBB.A(18533);
                        // If alu.QE() on that object returns 2, the suffix is FBB.A(275) followed
                        // by 3.
                        suffix = FBB.A(275) + (this.level.QE().alu.QE() + 1);
                    }
                } else if(this.level.QE().IsFinal) {
                    key = FBB.A(18574);
                } else {
                    key = FBB.A(18617);
                    suffix = FBB.A(275) + this.level.QE().Name;
                }
                view.SetCurrentGoal(key);
                this.UpdateNextButton();
            } else {
                key = FBB.A(18660);
                view.SetSkipBtnLock(true);
            }
            // Runs on every path, joining the looked-up key text with the suffix, which stays
            // empty unless a branch set it.
            view.SetCurrentGoal(texts.A(key) + suffix);
        }


        private void SetupPlayerName() {
            // The name row is shown, and the profile read, only when IsFinal is set.
            bool enabled = this.level.IsFinal;
            this.view.SetGateDataVisibility(enabled);
            if(enabled) {
                this.RefreshPlayerName();
            }
        }

        private void RefreshPlayerName() {
            MQ profile = Services.A<MQ>();
            string name = profile.Z();
            this.view.LatestUnlockedGateChange(name);
        }

        private void UpdateNextButton() {
            LevelLocks progress = Services.A<LevelLocks>();
            bool unlocked = false;
            // With no level.QE() object the lock argument is true; otherwise it is whether
            // LevelLocks reports KR.B for that object.
            if(this.level.QE() != null) {
                LevelLocks.KR state = progress.QE(this.level.QE());
                unlocked = state == LevelLocks.KR.B;
            }
            this.view.SetSkipBtnLock(this.level.QE() == null ? true : unlocked);
        }

        private void ShowCurrentScore() {
            QW current = this.context.World.Score;
            this.view.kc.A(FBB.A(13305), this.formatter.A(current.RE()));
        }

        private void ShowBestScore() {
            this.view.kc.A(FBB.A(9189), this.formatter.A(BestScore().RE()));
        }

        private void ShowNextGoal() {
            this.view.kc.A(FBB.A(9904), this.nextGoal.A(BestScore().RE()));
            this.ShowGoalMarks();
            this.view.SetGoalDataVisibility(!this.AllGoalsReached());
        }

        /// <summary>
        /// Reads LevelCatalogue.currentLevel, not this.level, so the best score comes from that
        /// level's record.
        /// </summary>
        private static QW BestScore() {
            LevelRecord record = CurrentRecord();
            return record.A();
        }

        private static LevelRecord CurrentRecord() {
            VW current = Services.A<LevelCatalogue>().currentLevel;
            LevelRecord record = Services.A<VQ>().GD(current);
            return record;
        }

        private void ShowExtra() {
            TextTable texts = this.Texts();
            // Without a collision extra the text is empty; otherwise a looked-up label, FBB.A(275)
            // and ExtraText() are joined.
            this.view.SetLatestUnlockedGate(!this.HasExtra() ? string.Empty : texts.A(FBB.A(18375)) + FBB.A(275) + this.ExtraText());
        }

        private bool AllGoalsReached() {
            LevelRecord record = CurrentRecord();
            // level.QE returns a count of thresholds reached; with three thresholds, a count of 3
            // means all are reached.
            return this.level.QE(record.A()) == this.level.Thresholds.Length;
        }


        private bool HasExtra() {
            return  this.context.Collisions.B;
        }


        private string ExtraText() {
            return this.context.Collisions.yw + FBB.A(18422);
        }

        private TextTable Texts() {
            return this.context.Resources.TB();
        }

        public void A() {
            this.listener.ZD();
        }

        public void B() {
            this.listener.AE();
        }

        public void C() {
            this.listener.BE();
        }

        public void D() {
            this.owner.A();
        }

        /// <summary>
        /// The name is stored first and then read back from the profile, so the view shows what the
        /// profile returns.
        /// </summary>
        public void E(string name) {
            MQ profile = Services.A<MQ>();
            profile.BD(name);
            this.RefreshPlayerName();
        }

        private void ShowLevelInfo() {
            this.view.kc.A(FBB.A(18427), this.Texts().A(FBB.A(18456)) + FBB.A(275) + this.level.alu.QE());
            this.view.kc.A(FBB.A(13550), this.Texts().A(FBB.A(18489)) + FBB.A(275) + this.level.Name);
        }

        private void ShowGoalMarks() {
            LevelRecord record = CurrentRecord();
            int reached = this.level.QE(record.A());
            // reached must be 0 to 3 to index the four entries of MV.aja.
            this.view.SetAchievedGoalDataShown(MV.aja[reached]);
        }

        private void ShowStars() {
            LevelRecord record = CurrentRecord();
            int reached = this.level.QE(record.A());
            this.view.SetAchievedGoalData(OV.ajc[reached]);
        }
    }
}
