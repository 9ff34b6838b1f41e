/*
 * Scripts five stage sections as fixed timelines. Each nested class overrides UpdataPart, and
 * whenever Time exactly equals one of its case values, it adds a set group of enemies through
 * EnemyState.AddEnemy. Once Time is above 600, the default branch calls StageClearAct instead. The
 * classes keep no fields of their own: Time, EnemyState and StageClearAct all come from
 * StagePartFuncBase, so each section's behaviour depends only on the Time value at each call.
 * Every AddEnemy call here passes 500 first and a second value from 0 to 280, so the sections
 * differ only in timing, enemy type and that second value.
 */
namespace MiniShooting2.Game.State
{
#pragma warning disable 1591
    partial class StagePartFuncBase
    {
        /// <summary>
        /// Area31 uses Enemy31 alone and builds up steadily: one enemy at tick 10 and one at tick
        /// 30, two at 50, and three at each of 75, 100, 125 and 150. After that it adds four at
        /// each of the 18 ticks from 175 to 600 in steps of 25, for 88 enemies in all. Like every
        /// section here, it is tagged with its own member of StagePlayCheckAttribute.
        /// </summary>
        [StagePlayCheckAttribute.Area31]
        public sealed class Area31 : StagePartFuncBase
        {
            /// <summary>
            /// Returns nothing and acts only through side effects. On each call it either adds the
            /// group listed for the current Time, does nothing, or calls StageClearAct.
            /// </summary>
            protected override void UpdataPart()
            {
                // Cases match single tick values by equality, so a group is added on each call
                // made while Time holds that value. If two calls see the same Time, the group is
                // added twice, because this method keeps no record of what it has already spawned.
                // A value that Time jumps past never adds its group.
                switch (Time)
                {
                    // The first spawn is at 10, so calls with Time from 0 to 9 fall to default and
                    // do nothing there, since they are not above 600.
                    case 10:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 40);
                        break;

                    case 30:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        break;

                    // Within a group the second argument mostly steps by 20, here 160 then 180.
                    // Groups get larger as Time rises: two at 50, three from 75 to 150 and four
                    // from 175 on.
                    case 50:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 160);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 180);
                        break;

                    case 75:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 260);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 280);
                        break;

                    case 100:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 60);
                        break;

                    case 125:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 160);
                        break;

                    case 150:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 280);
                        break;

                    // Ticks 175, 275 and 600 add the same four values (0, 20, 40, 60). Likewise
                    // 200 and 250 both add 10, 120, 140 and 160. Each repeat adds a fresh group at
                    // its own tick rather than affecting the earlier one.
                    case 175:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 60);
                        break;

                    case 200:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 160);
                        break;
                        
                    case 225:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 260);
                        break;

                    case 250:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 160);
                        break;

                    case 275:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 60);
                        break;

                    case 300:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        break;

                    case 325:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 100);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 180);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 220);
                        break;

                    case 350:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 50);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 90);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 110);
                        break;

                    // The calls in a case run in the order written, so the enemy with second value
                    // 0 is added last here even though it is the smallest value. Reordering these
                    // lines changes only the order of adds, not which enemies appear.
                    case 375:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 150);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 170);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 190);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 0);
                        break;

                    case 400:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 60);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 90);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        break;

                    case 425:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 160);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 180);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 200);
                        break;

                    case 450:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 260);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 280);
                        break;

                    // This group splits across the range: three values close together (30, 50, 70)
                    // and one far away at 280.
                    case 475:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 50);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 70);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 280);
                        break;

                    case 500:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 170);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 200);
                        break;

                    case 525:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 100);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 160);
                        break;

                    case 550:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 180);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        break;

                    case 575:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 50);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 70);
                        break;

                    case 600:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 60);
                        break;

                    // Default catches every Time that matches no case. Below 601 that covers the
                    // gaps between spawn ticks and does nothing; from 601 on it leads to the clear
                    // call.
                    default:
                        // The test is strictly greater than, so tick 600 still reaches its own
                        // case and adds its last four enemies. The earliest StageClearAct can run
                        // is at Time 601, one tick after the final group.
                        if (Time > 600)
                        {
                            // This runs again on every later call while Time stays above 600,
                            // since nothing here marks that it has already run.
                            StageClearAct();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Area32 keeps Area31's exact tick list. At each tick it uses a subset of Area31's second
        /// values, for example 240 and 280 out of 240, 260 and 280 at tick 75, and turns some of
        /// those spawns into Enemy32. The result is 62 enemies against Area31's 88.
        /// </summary>
        [StagePlayCheckAttribute.Area32]
        public sealed class Area32 : StagePartFuncBase
        {
            /// <summary>
            /// Works the same way as Area31.UpdataPart. Only the case bodies change, so the default
            /// branch below behaves identically.
            /// </summary>
            protected override void UpdataPart()
            {
                // Types can be mixed inside one case. Each call chooses its enemy type only
                // through the generic argument, while both numeric arguments keep the same form.
                switch (Time)
                {
                    case 10:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 40);
                        break;

                    case 30:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 140);
                        break;

                    // Tick 50 adds one of each type: Enemy32 at 160 and Enemy31 at 180. These are
                    // the same two values Area31 uses at this tick.
                    case 50:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 160);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 180);
                        break;

                    case 75:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 280);
                        break;

                    case 100:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 40);
                        break;

                    case 125:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 160);
                        break;

                    case 150:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 280);
                        break;

                    // At 175 the value 40 is dropped from Area31's 0, 20, 40, 60 group, and all
                    // three remaining spawns are Enemy32.
                    case 175:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 60);
                        break;

                    // Ticks 10, 30, 50, 125, 150, 200, 475 and 600 keep every one of Area31's
                    // values. Here at 200 that is all four, all still Enemy31.
                    case 200:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 160);
                        break;

                    case 225:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 260);
                        break;

                    case 250:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 160);
                        break;

                    case 275:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 20);
                        break;

                    case 300:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        break;

                    // Tick 325 places an Enemy32 at 200 between two Enemy31 at 180 and 220. The
                    // three calls run in that order.
                    case 325:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 180);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 220);
                        break;

                    case 350:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 50);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 110);
                        break;

                    case 375:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 150);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 0);
                        break;

                    case 400:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 90);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 120);
                        break;

                    case 425:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 200);
                        break;

                    case 450:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 260);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 280);
                        break;

                    case 475:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 50);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 70);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 280);
                        break;

                    case 500:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 170);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 200);
                        break;

                    case 525:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 160);
                        break;

                    // Tick 550 adds a single Enemy31 at 240. After the opening ticks 10 and 30,
                    // this is the only tick in Area32 that adds just one enemy.
                    case 550:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        break;

                    case 575:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 70);
                        break;

                    // The final group repeats Area31's 0, 20, 40, 60 in full but as Enemy32. It is
                    // the last spawn before default starts calling StageClearAct at 601.
                    case 600:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 60);
                        break;

                    default:
                        // The clear check lives only in default, so a Time that matches a case
                        // skips it on that call. If a case were added above 600, that tick would
                        // spawn enemies instead of calling StageClearAct.
                        if (Time > 600)
                        {
                            StageClearAct();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Area33 reuses the same tick list and adds Enemy33 alongside Enemy31 and Enemy32. Ticks
        /// 10, 30 and 250 add one enemy; 175, 350, 450, 525 and 600 add three; every other tick
        /// adds two. That makes 52 enemies in all.
        /// </summary>
        [StagePlayCheckAttribute.Area33]
        public sealed class Area33 : StagePartFuncBase
        {
            protected override void UpdataPart()
            {
                // Enemy33 appears only at ticks 10, 30, 100, 150, 225, 375, 500, 525, 550 and 575.
                // Every other tick uses Enemy31 and Enemy32.
                switch (Time)
                {
                    case 10:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 40);
                        break;

                    case 30:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 140);
                        break;

                    case 50:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 160);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 180);
                        break;

                    case 75:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 260);
                        break;

                    case 100:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 40);
                        break;

                    case 125:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 140);
                        break;

                    // Tick 150 adds two Enemy33 at 200 and 240, a gap of 40 rather than the 20
                    // used in most pairs.
                    case 150:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 240);
                        break;

                    case 175:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 60);
                        break;

                    case 200:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 140);
                        break;

                    case 225:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 220);
                        break;

                    // Tick 250 adds a single Enemy31 at 10. It is the only one-enemy tick in this
                    // section after tick 30.
                    case 250:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 10);
                        break;

                    // Ticks 275 and 300 add the same pair, Enemy32 at 0 and at 20, so those values
                    // get a new Enemy32 twice, 25 ticks apart.
                    case 275:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        break;

                    case 300:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        break;

                    case 325:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 100);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 180);
                        break;

                    case 350:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 50);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 110);
                        break;

                    case 375:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 150);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 0);
                        break;

                    case 400:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 120);
                        break;

                    case 425:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 200);
                        break;

                    case 450:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 280);
                        break;

                    case 475:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 280);
                        break;

                    // Tick 500 puts an Enemy33 at 0 and an Enemy31 at 200, the two ends of a wide
                    // gap.
                    case 500:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 200);
                        break;

                    case 525:
                        EnemyState.AddEnemy<EnemyState.Enemy31>(500, 100);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 160);
                        break;

                    case 550:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 180);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 240);
                        break;

                    case 575:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 70);
                        break;

                    // The last group is three Enemy32 at 0, 20 and 60. It matches tick 175's group
                    // exactly.
                    case 600:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 60);
                        break;

                    default:
                        // Time 601 is the first value that passes this test. Values from 0 to 9,
                        // and the values between case ticks up to 599, also reach default but fail
                        // this test.
                        if (Time > 600)
                        {
                            StageClearAct();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Area34 spaces its spawns more widely. After tick 10 the cases come every 50 ticks from
        /// 50 to 600, with no case at 30, 75, 125 and so on. That gives 13 ticks and 35 enemies.
        /// </summary>
        [StagePlayCheckAttribute.Area34]
        public sealed class Area34 : StagePartFuncBase
        {
            protected override void UpdataPart()
            {
                // From tick 200 on, each tick adds exactly three enemies of a single type. Enemy34
                // fills 300, 350, 500 and 550, Enemy33 fills 200 and 450, and Enemy32 fills 250,
                // 400 and 600.
                switch (Time)
                {
                    case 10:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 40);
                        break;

                    case 50:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 60);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 160);
                        break;

                    // Tick 100 spreads three Enemy34 exactly 100 apart, at 80, 180 and 280.
                    case 100:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 80);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 180);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 280);
                        break;

                    // Tick 150 adds only two enemies, at 0 and 20. That breaks the one, two, three
                    // growth of the first three spawn ticks.
                    case 150:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 20);
                        break;

                    // The Enemy33 groups step by 30: 40, 70 and 100 here, and 120, 150 and 180 at
                    // tick 450.
                    case 200:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 70);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 100);
                        break;

                    case 250:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 160);
                        break;

                    // Ticks 300 and 500 add identical groups, Enemy34 at 220, 240 and 260. Each
                    // one adds new enemies at its own tick.
                    case 300:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 260);
                        break;

                    case 350:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 260);
                        break;

                    case 400:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 60);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 80);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 100);
                        break;

                    case 450:
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 150);
                        EnemyState.AddEnemy<EnemyState.Enemy33>(500, 180);
                        break;

                    case 500:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 260);
                        break;

                    // Tick 550 repeats 20 and 140 from tick 350 but uses 80 in place of 260,
                    // written last. The order of the three calls affects only the order of adds.
                    case 550:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 80);
                        break;

                    // The final group places three Enemy32 at 50, 170 and 270, which are 120 and
                    // then 100 apart.
                    case 600:
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 50);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 170);
                        EnemyState.AddEnemy<EnemyState.Enemy32>(500, 270);
                        break;

                    default:
                        // The 600 limit is written separately in each section. A case added past
                        // 600 would be reached only if calls keep coming after StageClearAct first
                        // runs at 601.
                        if (Time > 600)
                        {
                            StageClearAct();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Area35 repeats Area33 case by case, with the same ticks and the same second values in
        /// the same order, and changes only the enemy types to Enemy34 and Enemy35. The total is
        /// again 52 enemies. The two tables are separate code, so keeping them matched means
        /// editing both.
        /// </summary>
        [StagePlayCheckAttribute.Area35]
        public sealed class Area35 : StagePartFuncBase
        {
            protected override void UpdataPart()
            {
                // The type change from Area33 is not a fixed swap. Area33's Enemy31 at 180 on tick
                // 50 becomes Enemy35 here, while its Enemy31 at 10 on tick 200 becomes Enemy34.
                switch (Time)
                {
                    case 10:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 40);
                        break;

                    case 30:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 140);
                        break;

                    // Tick 50 mixes an Enemy34 at 160 with an Enemy35 at 180, in that call order.
                    case 50:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 160);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 180);
                        break;

                    case 75:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 260);
                        break;

                    case 100:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 40);
                        break;

                    case 125:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 140);
                        break;

                    case 150:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 240);
                        break;

                    // Tick 175 sets an Enemy35 at 20 between Enemy34 at 0 and at 60.
                    case 175:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 60);
                        break;

                    case 200:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 140);
                        break;

                    case 225:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 220);
                        break;

                    case 250:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 10);
                        break;

                    case 275:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 20);
                        break;

                    // Ticks 275 and 300 both add Enemy35 at 0 and 20, so that pair appears twice,
                    // 25 ticks apart.
                    case 300:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 20);
                        break;

                    case 325:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 100);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 180);
                        break;

                    case 350:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 50);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 110);
                        break;

                    // The value 0 is listed after 150, as in Area33's tick 375, so the enemy at 0
                    // is added second.
                    case 375:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 150);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 0);
                        break;

                    case 400:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 120);
                        break;

                    case 425:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 200);
                        break;

                    // Tick 450 is the only tick in this section that adds three enemies of one
                    // type: Enemy34 at 220, 240 and 280.
                    case 450:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 280);
                        break;

                    case 475:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 30);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 280);
                        break;

                    case 500:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 200);
                        break;

                    case 525:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 100);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 160);
                        break;

                    case 550:
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 180);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 240);
                        break;

                    case 575:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 10);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 70);
                        break;

                    // The last group mixes Enemy35 at 0 and 60 with Enemy34 at 20. These are the
                    // final spawns before default starts calling StageClearAct.
                    case 600:
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 0);
                        EnemyState.AddEnemy<EnemyState.Enemy34>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy35>(500, 60);
                        break;

                    default:
                        // As in the other sections, only calls with Time of 601 or more call
                        // StageClearAct, and they do so again on each such call.
                        if (Time > 600)
                        {
                            StageClearAct();
                        }
                        break;
                }
            }
        }
    }
}
#pragma warning restore 1591
