/*
 * Schedules the Area29 stage. UpdataPart compares Time with nineteen tick values from 10 to 600
 * and, on a match, adds one to four enemies through EnemyState.AddEnemy. Sixteen of those ticks
 * begin with an Enemy29 at 初期位置Y 0 and add Enemy26, Enemy27 or Enemy28 at other heights. Ticks
 * 400, 475 and 550 add only Enemy27. Once Time passes 600, StageClearAct is called in place of
 * spawning.
 */
namespace MiniShooting2.Game.State
{

    /// <summary>
    /// ステージ敵出現パターンの管理（ステージ２９）
    /// </summary>
    abstract partial class StagePartFuncBase
    {
        /// <summary>
        /// ステージ２９
        /// </summary>
        [StagePlayCheckAttribute.Area29]
        public sealed class Area29 : StagePartFuncBase
        {
            protected override void UpdataPart()
            {
                // Each call runs at most one branch, and ticks are matched by equality. A call at
                // a Time such as 11 or 299 therefore adds nothing.
                if (Time == 10)
                {
                    // In every group that has an Enemy29, the first call adds one at 000. A new
                    // Enemy29 thus appears at the same height on each such tick, while the other
                    // types change height.
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 100);
                    return;
                }
                else if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    return;
                }
                else if (Time == 100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 280);
                    return;
                }
                else if (Time == 150)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 220);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    return;
                }
                else if (Time == 175)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 020);
                    return;
                }
                else if (Time == 200)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 150);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 250);
                    return;
                }
                else if (Time == 250)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 220);
                    return;
                }
                else if (Time == 300)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 260);
                    return;
                }
                else if (Time == 310)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 050);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 100);
                    return;
                }
                else if (Time == 325)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 260);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 160);
                    return;
                }
                else if (Time == 350)
                {
                    // This tick adds a second Enemy29 at 40 beside the one at 0. Tick 450 adds
                    // three, at 0, 30 and 60. These are the only ticks with more than one Enemy29.
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 040);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 240);
                    return;
                }
                else if (Time == 375)
                {
                    // Ticks 375 and 425 each add a single Enemy29, on either side of the
                    // Enemy27-only group at 400.
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    return;
                }
                else if (Time == 400)
                {
                    // Both this group and the one at 500 list their Enemy27 values out of order
                    // (240, 220, 280 here; 270, 250, 200 there). The AddEnemy calls follow the
                    // listed order.
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 220);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 280);
                    return;
                }
                else if (Time == 425)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    return;
                }
                else if (Time == 450)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 060);
                    return;
                }
                else if (Time == 475)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 260);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 280);
                    return;
                }
                else if (Time == 500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 270);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 250);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 200);
                    return;
                }

                else if (Time == 550)
                {
                    // Four Enemy27 at 30, 130, 150 and 170, with no Enemy29, come before the final
                    // group.
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 130);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 150);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 170);
                    return;
                }
                else if (Time == 600)
                {
                    // The last group adds an Enemy29 at 0, then three Enemy28 spaced 100 apart at
                    // 80, 180 and 280. From Time 601 the next branch takes over.
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 080);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 180);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 280);
                    return;
                }
                else if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }


    }
}
