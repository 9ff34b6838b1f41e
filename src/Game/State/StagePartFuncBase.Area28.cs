/*
 * Schedules the Area28 stage by comparing Time with fourteen tick values from 10 to 600. On each
 * match it adds two or three enemies through EnemyState.AddEnemy, and each group is either all
 * Enemy28 or all Enemy27. Calls at any other Time do nothing until Time exceeds 600, when
 * StageClearAct is called instead.
 */
namespace MiniShooting2.Game.State
{

    /// <summary>
    /// ステージ敵出現パターンの管理（ステージ２８）
    /// </summary>
    abstract partial class StagePartFuncBase
    {
        /// <summary>
        /// ステージ２８
        /// </summary>
        [StagePlayCheckAttribute.Area28]
        public sealed class Area28 : StagePartFuncBase
        {
            /// <summary>
            /// Every decision comes from the inherited Time value, so the same Time always leads to
            /// the same branch.
            /// </summary>
            protected override void UpdataPart()
            {
                // The first four ticks form a closing pair of Enemy28. Each time, the lower 初期位置Y
                // rises by 30 and the upper falls by 30: 0/280, 30/250, 60/220, 90/190.
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 000);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 280);
                    return;
                }
                else if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 30);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 250);
                    return;
                }
                else if (Time == 100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 60);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 220);
                    return;
                }
                else if (Time == 150)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 090);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 190);
                    return;
                }
                else if (Time == 200)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 150);
                    return;
                }
                else if (Time == 250)
                {
                    // Tick 270 repeats these 90 and 190 values with Enemy28, 20 ticks later. Tick
                    // 370 likewise repeats the 20 and 220 used with Enemy27 at 320, 50 ticks
                    // later.
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 090);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 190);
                    return;
                }
                else if (Time == 270)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 090);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 190);
                    return;
                }
                else if (Time == 320)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 020);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 220);
                    return;
                }
                else if (Time == 370)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 020);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 220);
                    return;
                }
                else if (Time == 400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 180);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 280);
                    return;
                }
                else if (Time == 450)
                {
                    // These two values are listed larger first and are only 20 apart, the closest
                    // pair in this stage. The next-closest pair is 120 and 150 at tick 200.
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 220);
                    EnemyState.AddEnemy<EnemyState.Enemy28>(初期位置Y: 200);
                    return;
                }
                else if (Time == 500)
                {
                    // The last three ticks repeat one pattern shifted by 100 each time: 20/40/80,
                    // then 120/140/180, then 220/240/280.
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 020);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 040);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 080);
                    return;
                }
                else if (Time == 550)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 120);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 140);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 180);
                    return;
                }
                else if (Time == 600)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 220);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy27>(初期位置Y: 280);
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
