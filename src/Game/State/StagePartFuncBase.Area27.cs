/*
 * Schedules the Area27 stage. UpdataPart checks Time against fourteen tick values from 10 to 600,
 * mostly 50 apart, and adds one to four enemies per tick through EnemyState.AddEnemy, for 41 in
 * all. The first six ticks use only Enemy27, and from 275 Enemy26 is mixed in. Once Time exceeds
 * 600, StageClearAct is called in place of spawning.
 */
namespace MiniShooting2.Game.State
{

    /// <summary>
    /// ステージ敵出現パターンの管理（ステージ２７）
    /// </summary>
    abstract partial class StagePartFuncBase
    {
        /// <summary>
        /// ステージ２７
        /// </summary>
        [StagePlayCheckAttribute.Area27]
        public sealed class Area27 : StagePartFuncBase
        {
            /// <summary>
            /// Only one branch runs per call, and ticks are matched by exact equality on Time. A
            /// group is therefore added only in a call where Time equals its tick, and any other
            /// Time adds nothing.
            /// </summary>
            protected override void UpdataPart()
            {
                // The opening groups grow in size: 1, 2 and 3 enemies, then 2, 3 and 4, across
                // ticks 10 to 250. Within each group the 初期位置Y values are 20 apart, for example
                // 220, 240 and 260 at tick 100.
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 20);
                    return;
                }
                else if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 140);
                    return;
                }
                else if (Time == 100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 220);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 260);
                    return;
                }
                else if (Time == 150)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 20);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 40);
                    return;
                }
                else if (Time == 200)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 140);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 160);
                    return;
                }
                else if (Time == 250)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 220);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 260);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 280);
                    return;
                }
                else if (Time == 275)
                {
                    // Tick 275 breaks the 50-tick rhythm and is the first use of Enemy26 in this
                    // stage. The generic argument alone picks the enemy type.
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 20);
                    return;
                }
                else if (Time == 300)
                {
                    // Ticks 300 and 350 mirror each other. At 300, Enemy26 sit at 120 and 160
                    // around an Enemy27 at 140. At 350, Enemy27 sit at 220 and 260 around an
                    // Enemy26 at 240.
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 120);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 140);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 160);
                    return;
                }
                else if (Time == 350)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 220);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 260);
                    return;
                }
                else if (Time == 400)
                {
                    // The three Enemy26 here are 120 apart (20, 140, 260). At 450 the Enemy27 at
                    // 0, 120 and 240 keep the same spacing, with one Enemy26 added at 280.
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 20);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 140);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 260);
                    return;
                }
                else if (Time == 450)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 280);
                    return;
                }
                else if (Time == 500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 20);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 160);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 260);
                    return;
                }
                else if (Time == 550)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 100);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 180);
                    EnemyState.AddEnemy<EnemyState.Enemy26>(初期位置Y: 280);
                    return;
                }
                else if (Time == 600)
                {
                    // The last group places four Enemy27 at 20, 40, 60 and 80. The call after it,
                    // at Time 601, is the first to reach StageClearAct.
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 20);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 40);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 60);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 80);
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
