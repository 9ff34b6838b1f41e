/*
 * Six nested classes script one area each as a fixed timetable of enemy groups, keyed on the
 * inherited Time value. Each class is a sealed subclass of the enclosing abstract base. Each
 * override of UpdataPart compares Time against a list of exact values in ascending order. On a
 * match it adds a group of one to five enemies through EnemyState.AddEnemy and returns, so a call
 * adds at most one group. Every AddEnemy call in this file passes 500 as the first argument; only
 * the type parameter and the second argument vary. Once Time passes an area's last group value,
 * each call reaches StageClearAct instead.
 */
namespace MiniShooting2.Game.State
{
    internal abstract partial class StagePartFuncBase
    {
        /// <summary>
        /// Area12
        /// </summary>
        [StagePlayCheckAttribute.Area12]
        public sealed class Area12 : StagePartFuncBase
        {

            /// <summary>
            /// Area12's timetable has 15 exact-match checks from Time 10 to 580 and adds 44
            /// enemies, three per group except the two-enemy group at 100. A group is added only on
            /// a call where Time equals its value exactly, so a value that Time steps over never
            /// fires. The early returns only skip the remaining comparisons, since no two checks
            /// can match the same Time. The types used here are Enemy8 through Enemy12.
            /// </summary>
            protected override void UpdataPart()
            {

                // The first group puts three Enemy12 at second arguments 40, 80 and 120, spaced 40
                // apart.
                if (Time == 10)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 120);

                    return;
                }


                // This uses the same 40 spacing shifted up by 120, giving 160, 200 and 240, with
                // Enemy11.
                if (Time == 50)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 200);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 240);

                    return;
                }


                // This is the only two-enemy group in Area12, placed at 10 and 270, the lowest and
                // highest second arguments used in this area.
                if (Time == 100)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 10);

                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 270);

                    return;
                }


                // This reuses the 160/200/240 positions from Time 50 but puts an Enemy12 in the
                // middle slot.
                if (Time == 150)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 200);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 240);

                    return;
                }

                // This mirrors the Time 150 group on the 40/80/120 positions first used at Time
                // 10.
                if (Time == 180)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 120);

                    return;
                }


                // The Enemy9 triples at 250 and 300 use 140/180/220 and 40/80/120. Time 350 then
                // repeats the first set with Enemy8 on the flanks, and Time 400 repeats the second
                // set with Enemy8 in the middle.
                if (Time == 250)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 140);

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 220);

                    return;
                }


                if (Time == 300)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 120);

                    return;
                }


                if (Time == 350)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 140);

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 220);

                    return;
                }


                if (Time == 400)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 120);

                    return;
                }

                // From 400 to 450 the gaps in Time shrink to 25. Later, 500, 515 and 530 are only
                // 15 apart, the densest run in Area12.
                if (Time == 425)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 100);

                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 200);

                    return;
                }


                if (Time == 450)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 50);

                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 130);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 230);

                    return;
                }


                // Time 515 reuses the 50/130/230 positions of Time 450, now all Enemy11. Time 530
                // shares 20 and 100 with the Time 425 group.
                if (Time == 500)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 260);

                    return;
                }


                if (Time == 515)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 50);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 130);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 230);

                    return;
                }


                if (Time == 530)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 100);

                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 150);

                    return;
                }


                // This is the last group of Area12, and the threshold in the check below must stay
                // equal to this value. If a later group were added without moving the threshold,
                // StageClearAct would already run on the calls before that group.
                if (Time == 580)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 70);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 100);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 240);

                    return;


                }
                // Nothing here records that StageClearAct ran, so every call with Time above 580
                // reaches it again. With Time exactly 580, the return above ends the call first.
                if (Time > 580)
                {
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// Area13
        /// </summary>
        [StagePlayCheckAttribute.Area13]
        public sealed class Area13 : StagePartFuncBase
        {

            /// <summary>
            /// Area13 opens with five single enemies at Time 10 to 50, alternating Enemy13 and
            /// Enemy8, while the second argument climbs by 20 from 20 to 100. From Time 60 on,
            /// every group is a triple spaced 30 apart. In total, 18 checks add 44 enemies before
            /// the clear at any Time above 580.
            /// </summary>
            protected override void UpdataPart()
            {

                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 20);

                    return;

                }


                if (Time == 20)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 40);

                    return;

                }


                if (Time == 30)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 60);

                    return;

                }


                if (Time == 40)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 80);

                    return;

                }


                if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 100);

                    return;
                }

                // This continues the climb of the single enemies with 120, 150 and 180, and Time
                // 80 then takes 210, 240 and 270. Together, the additions from Time 10 through 80
                // sweep the second argument from 20 up to 270.
                if (Time == 60)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 150);

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 180);

                    return;
                }

                if (Time == 80)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 240);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 270);

                    return;
                }

                // The triples from here on mostly reuse three position sets: 30/60/90, 120/150/180
                // and 210/240/270. The exceptions are the shifted 130/160/190 at 500 and 550 and
                // the mixed 180/210/240 at 580.
                if (Time == 100)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 30);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 90);

                    return;
                }


                // Time 150 and 350 both place three Enemy11 at 120, 150 and 180, the positions
                // Enemy8 held at Time 60 and Enemy13 holds at Time 300.
                if (Time == 150)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 150);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 180);

                    return;
                }


                // This is identical to the Time 80 group: the same type and positions repeat 100
                // later in Time.
                if (Time == 180)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 240);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 270);

                    return;
                }


                if (Time == 250)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 240);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 270);

                    return;
                }


                if (Time == 300)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 150);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 180);

                    return;
                }


                if (Time == 350)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 150);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 180);

                    return;
                }

                if (Time == 400)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 30);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 90);

                    return;
                }

                // This is the only Enemy9 group in Area13, on the same positions as the Enemy13
                // group at Time 400.
                if (Time == 450)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 30);

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 90);

                    return;
                }


                if (Time == 500)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 130);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 190);

                    return;
                }


                if (Time == 550)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 130);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 190);

                    return;
                }


                // In the final group, Enemy13 sits in the middle between two Enemy12.
                if (Time == 580)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 240);

                    return;
                }
                // This uses the same end condition as Area12: each call with Time above 580 calls
                // StageClearAct.
                if (Time > 580)
                {
                    StageClearAct();
                }

            }
        }

        /// <summary>
        /// Area14
        /// </summary>
        [StagePlayCheckAttribute.Area14]
        public sealed class Area14 : StagePartFuncBase
        {

            /// <summary>
            /// Area14 starts with two identical Enemy8/Enemy14/Enemy8 triples at 20, 40 and 60. It
            /// then switches to groups of four, spaced 20 apart, or 30 apart at Time 450 and 550,
            /// for 14 checks and 54 enemies in all. Its last group is at 610, so the clear
            /// threshold here is 610 rather than 580.
            /// </summary>
            protected override void UpdataPart()
            {

                if (Time == 10)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 60);

                    return;
                }


                // This is an exact repeat of the Time 10 group.
                if (Time == 50)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 60);

                    return;
                }


                // Time 100, 200 and 300 each add the same four Enemy13 at 80 through 140. In
                // between come four-enemy groups at 180 through 240: Enemy14 at 150 and 250, and
                // Enemy8 at 350.
                if (Time == 100)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 100);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 140);

                    return;
                }


                if (Time == 150)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 200);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 220);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 240);

                    return;
                }


                if (Time == 200)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 100);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 140);

                    return;
                }


                if (Time == 250)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 200);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 220);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 240);

                    return;
                }

                if (Time == 300)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 100);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 140);

                    return;
                }


                if (Time == 350)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 200);

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 220);

                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 240);

                    return;
                }


                // Enemy14 now takes the 80 to 140 slots that Enemy13 held at 100, 200 and 300.
                if (Time == 400)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 100);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 140);

                    return;
                }

                // This group uses the wider 30 spacing, 180, 210, 240 and 270, with Enemy11 on the
                // lower two and Enemy12 on the upper two.
                if (Time == 450)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 240);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 270);

                    return;
                }


                // This mixed group covers 80 to 140, with Enemy11 on the outer slots and Enemy14
                // on the inner two.
                if (Time == 500)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 100);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 140);

                    return;
                }


                if (Time == 550)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 240);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 270);

                    return;
                }


                // Two closing Enemy13 lines come 30 apart in Time: 20 to 80 here, and 200 to 260
                // at Time 610.
                if (Time == 580)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 80);

                    return;
                }


                if (Time == 610)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 200);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 220);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 240);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 260);

                    return;

                    
                }
                // The threshold matches the last group at 610. A call with Time 610 returns above,
                // so StageClearAct first runs on a call with Time above 610.
                if (Time > 610)
                {
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// Area15
        /// </summary>
        [StagePlayCheckAttribute.Area15]
        public sealed class Area15 : StagePartFuncBase
        {

            /// <summary>
            /// Area15 runs 13 checks and adds 48 enemies, using only Enemy13, Enemy14 and Enemy15.
            /// The eight groups from Time 10 to 350 are triples 100 apart. From Time 400 on come
            /// groups of four or five Enemy15 spaced 20 apart.
            /// </summary>
            protected override void UpdataPart()
            {

                // The base of each 100-apart triple climbs by 20 per group: 20 here, 40 at Time
                // 50, 60 at 100 and 80 at 150. For example, Time 150 gives 80, 180 and 280. At
                // Time 200 the base restarts at 20 and climbs to 80 again by 350.
                if (Time == 10)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 220);

                    return;
                }


                if (Time == 50)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 140);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 240);

                    return;
                }


                if (Time == 100)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 260);

                    return;
                }


                if (Time == 150)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy13>(500, 280);

                    return;
                }


                if (Time == 200)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy14>(500, 220);

                    return;
                }


                if (Time == 250)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 140);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 240);

                    return;
                }


                if (Time == 300)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 260);

                    return;
                }


                if (Time == 350)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 280);

                    return;
                }


                // Time 400, 450 and 500 sweep the second argument across 10 to 90, 110 to 190 and
                // 210 to 270 in steps of 20. These groups hold five, five and four Enemy15.
                if (Time == 400)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 10);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 30);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 50);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 70);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 90);

                    return;
                }


                if (Time == 450)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 110);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 130);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 150);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 170);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 190);

                    return;
                }


                if (Time == 500)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 230);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 250);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 270);


                    return;
                }


                // Time 550 repeats the Time 450 group and Time 600 repeats the Time 400 group, so
                // the sweep runs back down.
                if (Time == 550)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 110);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 130);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 150);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 170);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 190);

                    return;
                }


                if (Time == 600)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 10);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 30);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 50);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 70);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 90);

                    return;


                }
                // The last group is at 600, so StageClearAct is reached on each call with Time
                // above 600.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// Area16
        /// </summary>
        [StagePlayCheckAttribute.Area16]
        public sealed class Area16 : StagePartFuncBase
        {

            /// <summary>
            /// Area16 has 16 checks that add 45 enemies of types Enemy15 and Enemy16. The openers
            /// are Enemy16 triples at Time 10 and 20, and Enemy15 triples at 50, 80 and 110. Pairs
            /// follow at 150 to 250, then Enemy16 triples with fixed inner gaps from 400 to 600.
            /// </summary>
            protected override void UpdataPart()
            {

                // The two opening Enemy16 triples, ten apart in Time, cover 80 to 160 and 190 to
                // 240 with uneven spacing. Time 50, 80 and 110 then put Enemy15 triples spaced 20
                // apart at 20 to 60, 120 to 160 and 220 to 260, each 100 above the last.
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 160);

                    return;
                }

                if (Time == 20)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 190);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 240);

                    return;
                }


                if (Time == 50)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 60);

                    return;
                }

                if (Time == 80)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 140);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 160);

                    return;
                }


                if (Time == 110)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 220);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 240);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 260);

                    return;
                }


                // Time 150, 200 and 250 add pairs 100 apart: 30/130, 90/190 and 60/160.
                if (Time == 150)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 30);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 130);

                    return;
                }


                if (Time == 200)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 90);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 190);

                    return;
                }


                if (Time == 250)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 160);

                    return;
                }

                // Time 300 adds the 70/170/270 triple spaced 100 apart. Time 350 uses Enemy15 at
                // 20, 170 and 270, with uneven gaps of 150 and 100.
                if (Time == 300)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 70);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 170);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 270);

                    return;
                }


                if (Time == 350)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 170);

                    EnemyState.AddEnemy<EnemyState.Enemy15>(500, 270);

                    return;
                }


                // From Time 400 to 600, each Enemy16 triple has gaps of 30 then 40, and the whole
                // triple shifts up by 30 per group. This gives 30/60/100, 60/90/130, 90/120/160,
                // 120/150/190, 150/180/220 and 180/210/250. The Time gaps are 50, except 30
                // between 550 and 580 and 20 between 580 and 600.
                if (Time == 400)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 30);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 100);

                    return;
                }

                if (Time == 450)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 90);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 130);

                    return;
                }


                if (Time == 500)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 90);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 160);

                    return;
                }


                if (Time == 550)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 150);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 190);

                    return;
                }


                if (Time == 580)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 150);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 220);

                    return;
                }


                if (Time == 600)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 250);

                    return;


                }
                // The last group is at 600, so StageClearAct runs on each call with Time above
                // 600.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// Area17
        /// </summary>
        [StagePlayCheckAttribute.Area17]
        public sealed class Area17 : StagePartFuncBase
        {

            /// <summary>
            /// Area17 has 15 checks, each adding three enemies, 45 in total, mixing Enemy16 and
            /// Enemy17. Its last group is also at 600.
            /// </summary>
            protected override void UpdataPart()
            {

                // The opening group places Enemy17 between two Enemy16 at 40, 70 and 90. Time 50
                // follows with three Enemy17 at 200, 220 and 240.
                if (Time == 10)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 70);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 90);

                    return;
                }

                if (Time == 50)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 200);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 220);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 240);

                    return;
                }

                // Time 100 through 250 add triples 100 apart, whose base climbs by 20 per group:
                // 20, 40, 60 and 80.
                if (Time == 100)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 220);

                    return;
                }


                if (Time == 150)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 140);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 240);

                    return;
                }


                if (Time == 200)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 260);

                    return;
                }


                if (Time == 250)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 280);

                    return;
                }

                // Time 270, 300, 320 and 340 replay the four groups of Time 100 to 250 on the same
                // positions, but only 20 or 30 apart in Time.
                if (Time == 270)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 20);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 120);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 220);

                    return;
                }


                if (Time == 300)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 140);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 240);

                    return;
                }


                if (Time == 320)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 60);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 260);

                    return;
                }


                if (Time == 340)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 80);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 180);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 280);

                    return;
                }

                // From 400 to 600 the area alternates Enemy16 and Enemy17 triples spaced 30 apart,
                // on 40/70/100, 130/160/190 and 210/240/270. The Time 600 group repeats the Time
                // 400 group.
                if (Time == 400)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 70);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 100);

                    return;
                }

                if (Time == 450)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 130);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 190);

                    return;
                }

                if (Time == 500)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 210);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 240);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 270);

                    return;
                }

                if (Time == 550)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 130);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 160);

                    EnemyState.AddEnemy<EnemyState.Enemy17>(500, 190);

                    return;
                }

                if (Time == 600)
                {

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 40);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 70);

                    EnemyState.AddEnemy<EnemyState.Enemy16>(500, 100);

                    return;
                }
                // As in the other areas, the threshold equals the last group's Time, and
                // StageClearAct is reached on each call past it.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }
    }
}
