/*
 * Five sealed stage parts, Area45 to Area49, are nested in the partial StagePartFuncBase, and each
 * one overrides UpdataPart with a fixed timetable keyed on Time. When Time equals one of the
 * listed values, the matching branch adds that wave through EnemyState.AddEnemy. Each call names
 * the enemy class as the type argument and passes 500 plus a second number that varies per enemy.
 * Calls at any other Time up to the last listed value do nothing, and once Time passes that value
 * the part calls StageClearAct. The parts declare no fields, so Time is the only input their
 * branches read.
 */
namespace MiniShooting2.Game.State {
    /// <summary>
    /// ステージの各シチュエーション
    /// </summary>
    internal abstract partial class StagePartFuncBase {
        /// <summary>
        /// 4-5
        /// </summary>
        [StagePlayCheckAttribute.Area45]
        public sealed class Area45:StagePartFuncBase {
            /// <summary>
            /// Area45 runs thirteen waves from Time 10 to 600: one enemy at 10, three at 450 and
            /// two at each other listed value, 26 in all. The branches form one else-if chain, so
            /// at most one wave is added per call. Every test but the last is an exact equality, so
            /// a wave is added only on a call where Time equals its value. If Time never takes the
            /// value 150, for example, that wave is never added.
            /// </summary>
            protected override void UpdataPart() {
                // Calls with Time below 10 fall through every branch and add nothing, so the part
                // opens with a stretch that has no enemies.
                if (Time == 10) {
                    // The first argument is 500 in every AddEnemy call in this file. Only the type
                    // argument and the second number change between calls, so those two alone tell
                    // one spawn from another.
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 40);
                } else if (Time == 50) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 60);
                } else if (Time == 100) {
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 60);
                } else if (Time == 150) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 160);
                } else if (Time == 200) {
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                } else if (Time == 250) {
                    // The wave at 250 reuses the second numbers 220 and 260 from the wave at 200
                    // but swaps the first class from Enemy41 to Enemy42.
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                } else if (Time == 300) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 160);
                } else if (Time == 350) {
                    // Enemy39 appears in Area45 only here and at 450; every other wave draws on
                    // Enemy41, Enemy42 and Enemy45.
                    EnemyState.AddEnemy<EnemyState.Enemy39>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 60);
                } else if (Time == 400) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 80);
                } else if (Time == 450) {
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 280);
                } else if (Time == 500) {
                    // The waves at 500 and 550 both pair Enemy41 with Enemy42, and the second
                    // numbers at 550 are those at 500 raised by 100 (170 to 270, 120 to 220).
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 120);
                } else if (Time == 550) {
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 270);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220);
                } else if (Time == 600) {
                    // The final wave calls AddEnemy for Enemy45 twice, and the two calls differ
                    // only in their second number, 100 and 180.
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 180);
                } else if (Time > 600) {
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// 4-6
        /// </summary>
        [StagePlayCheckAttribute.Area46]
        public sealed class Area46 : StagePartFuncBase {
            /// <summary>
            /// Area46 runs 33 waves of exactly three enemies each, 99 in all. The waves come at
            /// Time 10, 30 and 50, then every 25 from 75 to 800, which gives 30 more values. It
            /// uses every class from Enemy41 to Enemy45. As in Area45, at most one branch fires per
            /// call, and only on an exact Time match.
            /// </summary>
            protected override void UpdataPart() {
                if (Time == 10) {
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 60);
                } else if (Time == 30) {
                    // The waves at 30 and 50 are identical: Enemy42, Enemy43 and Enemy42 with
                    // second numbers 100, 120 and 140.
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 50) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 75) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                } else if (Time == 100) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                } else if (Time == 125) {
                    // The waves at 125 and 150 each repeat one class three times with second
                    // numbers 20 apart: Enemy41 at 100, 120 and 140, then Enemy42 at 0, 20 and 40.
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 140);
                } else if (Time == 150) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                } else if (Time == 175) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 260);
                } else if (Time == 200) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 200);
                } else if (Time == 225) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 70);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 90);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                } else if (Time == 250) {
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 30);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 50);
                } else if (Time == 275) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 260);
                } else if (Time == 300) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 50);
                } else if (Time == 325) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                } else if (Time == 350) {
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 90);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 60);
                } else if (Time == 375) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 90);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 50);
                } else if (Time == 400) {
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 130);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 170);
                } else if (Time == 425) {
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 140);
                } else if (Time == 450) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 40);
                } else if (Time == 475) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 260);
                } else if (Time == 500) {
                    // This wave uses the same classes as the one at 525 but with second numbers
                    // 150, 170 and 200, so the repeating cycle below starts at 525 rather than
                    // 500.
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 200);
                } else if (Time == 525) {
                    // From 525 on, Area46 repeats a four-wave cycle every 100 of Time. At 525, 625
                    // and 725 it adds Enemy43, Enemy43 and Enemy42 with 100, 120 and 140. At 550,
                    // 650 and 750 it adds three Enemy42 with 0, 20 and 40. At 575, 675 and 775 it
                    // adds Enemy43, Enemy41 and Enemy41 with 200, 220 and 260. At 600, 700 and 800
                    // it adds Enemy45, Enemy45 and Enemy44 with 150, 170 and 200. A change meant
                    // for the whole cycle must be made in each copy.
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 550) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                } else if (Time == 575) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 260);
                } else if (Time == 600) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 200);
                } else if (Time == 625) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 650) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                } else if (Time == 675) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 260);
                } else if (Time == 700) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 200);
                } else if (Time == 725) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 750) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                } else if (Time == 775) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy41>(500, 260);
                } else if (Time == 800) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 200);
                } else if (Time > 800) {
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// 4-7
        /// </summary>
        [StagePlayCheckAttribute.Area47]
        public sealed class Area47 : StagePartFuncBase {
            /// <summary>
            /// Area47 keeps the same 33-wave timetable and the same second numbers as Area46, so it
            /// also adds 99 enemies, but it changes the classes in many waves. At Time 10, for
            /// example, it adds Enemy42, Enemy42 and Enemy43 where Area46 adds Enemy41, Enemy42 and
            /// Enemy41. Area47 never adds Enemy41; its waves use only Enemy42 to Enemy45. The two
            /// parts hold separate copies of the table, so a timing change in one does not reach
            /// the other.
            /// </summary>
            protected override void UpdataPart() {
                if (Time == 10) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 60);
                } else if (Time == 30) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 50) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 75) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                } else if (Time == 100) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                } else if (Time == 125) {
                    // The wave at 100 matches Area46, but this one at 125 adds Enemy45, Enemy44
                    // and Enemy43 where Area46 adds three Enemy41.
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 140);
                } else if (Time == 150) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                } else if (Time == 175) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 260);
                } else if (Time == 200) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 200);
                } else if (Time == 225) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 70);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 90);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                } else if (Time == 250) {
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 30);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 50);
                } else if (Time == 275) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 260);
                } else if (Time == 300) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 50);
                } else if (Time == 325) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                } else if (Time == 350) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 90);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 60);
                } else if (Time == 375) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 90);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 50);
                } else if (Time == 400) {
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 130);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 170);
                } else if (Time == 425) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 140);
                } else if (Time == 450) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 40);
                } else if (Time == 475) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 260);
                } else if (Time == 500) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 200);
                } else if (Time == 525) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 550) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                } else if (Time == 575) {
                    // In Area47 the waves at 575, 675 and 775 differ from each other: three
                    // Enemy43 here, then Enemy43, Enemy45 and Enemy44, then Enemy43, Enemy44 and
                    // Enemy42. The rows at 525, 550 and 600 still repeat every 100 as in Area46.
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 260);
                } else if (Time == 600) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 200);
                } else if (Time == 625) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 650) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                } else if (Time == 675) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 260);
                } else if (Time == 700) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 200);
                } else if (Time == 725) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 140);
                } else if (Time == 750) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40);
                } else if (Time == 775) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 260);
                } else if (Time == 800) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 200);
                } else if (Time > 800) {
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// 4-8
        /// </summary>
        [StagePlayCheckAttribute.Area48]
        public sealed class Area48 : StagePartFuncBase {
            /// <summary>
            /// Area48 is short: four waves of two enemies at Time 10, 100, 200 and 300, eight in
            /// all, drawn from Enemy42 to Enemy45. The gaps between waves are 90 or 100 of Time,
            /// against 25 in Area46 and Area47.
            /// </summary>
            protected override void UpdataPart() {
                if (Time == 10) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 60);
                } else if (Time == 100) {
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 160);
                } else if (Time == 200) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 260);
                } else if (Time == 300) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 180);
                } else if (Time > 300) {
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// 4-9
        /// </summary>
        [StagePlayCheckAttribute.Area49]
        public sealed class Area49 : StagePartFuncBase {
            /// <summary>
            /// Area49 uses the same four-wave timing as Area48, at 10, 100, 200 and 300, but with
            /// its own classes and second numbers. Its last wave adds Enemy45 twice, with 120 and
            /// 160.
            /// </summary>
            protected override void UpdataPart() {
                if (Time == 10) {
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 80);
                } else if (Time == 100) {
                    EnemyState.AddEnemy<EnemyState.Enemy43>(500, 140);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                } else if (Time == 200) {
                    EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy44>(500, 260);
                } else if (Time == 300) {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 160);
                } else if (Time > 300) {
                    StageClearAct();
                }
            }
        }
    }
}
