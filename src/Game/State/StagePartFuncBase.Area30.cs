/*
 * Schedules the Area30 stage. UpdataPart matches Time against eighteen tick values from 10 to 600
 * and adds two or three enemies per match through EnemyState.AddEnemy. Enemy30 appears in every
 * group up to 550: paired with Enemy27, Enemy28 or Enemy29 early on, and alone from 375 to 500.
 * Ticks 575 and 600 add only Enemy27. After 600 the method calls StageClearAct instead.
 */
namespace MiniShooting2.Game.State
{

    /// <summary>
    /// ステージ敵出現パターンの管理（ステージ３０）
    /// </summary>
    abstract partial class StagePartFuncBase
    {
        /// <summary>
        /// ステージ３０
        /// </summary>
        [StagePlayCheckAttribute.Area30]
        public sealed class Area30 : StagePartFuncBase
        {
            /// <summary>
            /// The method keeps no state of its own. Every branch choice comes from the inherited
            /// Time value, so the same Time always produces the same group.
            /// </summary>
            protected override void UpdataPart()
            {
                // Ticks 10 and 50 add the same pair: an Enemy30 at 0 and an Enemy27 at 140. Tick
                // 100 repeats that pair and adds an Enemy28 at 160.
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 140);
                    return;
                }
                else if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 140);
                    return;
                }
                else if (Time == 100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 140);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 160);
                    return;
                }
                else if (Time == 150)
                {
                    // From 150 to 350, Enemy30 and Enemy29 share the heights 0 and 30. At 150, 300
                    // and 350, Enemy30 takes 0 and Enemy29 takes 30; at 200 and 250 they swap.
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 220);
                    return;
                }
                else if (Time == 200)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 220);
                    return;
                }
                else if (Time == 250)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    return;
                }
                else if (Time == 300)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 140);
                    return;
                }
                else if (Time == 350)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy29>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 280);
                    return;
                }
                else if (Time == 375)
                {
                    // Ticks 375 to 450 add pairs of Enemy30 spaced 120 apart, with both heights
                    // rising by 10 per tick: 0/120, 10/130, 20/140, 30/150.
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 120);
                    return;
                }
                else if (Time == 400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 010);
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 130);
                    return;
                }
                else if (Time == 425)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 020);
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 140);
                    return;
                }
                else if (Time == 450)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 150);
                    return;
                }
                else if (Time == 475)
                {
                    // Tick 475 spreads three Enemy30 100 apart (0, 100, 200), and tick 500 packs
                    // three at 30, 60 and 90.
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 100);
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 200);
                    return;
                }
                else if (Time == 500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 030);
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 060);
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 090);
                    return;
                }
                else if (Time == 525)
                {
                    // The Enemy30 at 0 in ticks 525 and 550 are its last appearances. From 575
                    // only Enemy27 are added.
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 200);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 280);
                    return;
                }
                else if (Time == 550)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy30>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 100);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    return;
                }
                else if (Time == 575)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 020);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 140);
                    return;
                }
                else if (Time == 600)
                {
                    // The final group lists 200, 280 and then 000, which is decimal 0 despite the
                    // leading zeros. The calls follow the listed order, not the height.
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 200);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 280);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 000);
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
