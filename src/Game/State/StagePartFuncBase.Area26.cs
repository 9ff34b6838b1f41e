/*
 * Drives the enemy schedule for the Area26 stage. On each call UpdataPart compares the inherited
 * Time value with a fixed list of ticks, and on a match it adds one to three Enemy26 through
 * EnemyState.AddEnemy with chosen 初期位置Y values. It uses only Enemy26, over 27 spawn ticks from 10
 * to 590, for 46 enemies in all. Once Time passes the last spawn tick, it calls StageClearAct
 * instead. A spawn tick added later than 590 would fire only after StageClearAct had already begun
 * to be called.
 */
namespace MiniShooting2.Game.State
{

    /// <summary>
    /// ステージ敵出現パターンの管理（ステージ２６）
    /// </summary>
    abstract partial class StagePartFuncBase
    {
        /// <summary>
        /// ステージ２６
        /// </summary>
        [StagePlayCheckAttribute.Area26]
        public sealed class Area26 : StagePartFuncBase
        {
            /// <summary>
            /// The method keeps no state of its own, and the if/else chain picks at most one
            /// branch. Each call therefore adds one group, calls StageClearAct, or does nothing.
            /// Matching is by exact equality, so a group is added only in a call where Time equals
            /// its tick. If Time ever stepped past a value without equalling it, that group would
            /// never appear.
            /// </summary>
            protected override void UpdataPart()
            {
                // Nothing happens for Time below 10 or between listed ticks, such as 11 through
                // 29. The first three ticks are 20 apart, and from 75 the spacing widens to 25.
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 40);
                    return;
                }
                else if (Time == 30)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 140);
                    return;
                }
                else if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 240);
                    return;
                }
                else if (Time == 75)
                {
                    // From here some ticks add two enemies in the same call. Both AddEnemy calls
                    // run, in the listed order, before the return.
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 20);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 200);
                    return;
                }
                else if (Time == 100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 50);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 250);
                    return;
                }
                else if (Time == 125)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 240);
                    return;
                }
                else if (Time == 150)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 220);
                    return;
                }
                else if (Time == 175)
                {
                    // Leading zeros, as in 000, 010 and 070, are plain decimal in C#, so these
                    // values are 0, 10 and 70. The padding has no effect on the value.
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 000);
                    return;
                }
                else if (Time == 200)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 010);
                    return;
                }
                else if (Time == 225)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 100);
                    return;
                }
                else if (Time == 250)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 240);
                    return;
                }
                else if (Time == 275)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 070);
                    return;
                }
                else if (Time == 300)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 280);
                    return;
                }
                else if (Time == 325)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 100);
                    return;
                }
                else if (Time == 350)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 150);
                    return;
                }
                else if (Time == 375)
                {
                    // Ticks 375 and 400 pass the same pair, 150 and 180. A second pair therefore
                    // starts at the same 初期位置Y values 25 ticks after the first.
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 150);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 180);
                    return;
                }
                else if (Time == 400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 150);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 180);
                    return;
                }
                else if (Time == 425)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 270);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 010);
                    return;
                }
                else if (Time == 450)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 090);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 240);
                    return;
                }
                else if (Time == 475)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 200);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 280);
                    return;
                }
                else if (Time == 500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 100);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 180);
                    return;
                }
                else if (Time == 525)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 080);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 120);
                    return;
                }
                else if (Time == 550)
                {
                    // From 550 the spacing drops to 10 ticks, with three enemies each. Ticks 550
                    // to 580 step 初期位置Y by 20, from 20 up to 240: twelve values with no repeats
                    // across the four ticks.
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 020);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 040);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 060);
                    return;
                }
                else if (Time == 560)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 080);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 100);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 120);
                    return;
                }
                else if (Time == 570)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 140);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 160);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 180);
                    return;
                }
                else if (Time == 580)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 200);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 220);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 240);
                    return;
                }
                else if (Time == 590)
                {
                    // At 590 the values are 20, 220 and 160, listed out of order. They repeat 20
                    // from tick 550, 160 from tick 570 and 220 from tick 580.
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 020);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 220);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 160);
                    return;
                }
                else if (Time > 590)
                {
                    StageClearAct();
                }
            }
        }


    }
}
