namespace MiniShooting2.Game.State
{

    /// <summary>
    /// ステージ敵出現パターンの管理（ステージ２５）
    /// </summary>
    abstract partial class StagePartFuncBase
    {
        /// <summary>
        /// ステージ２５
        /// </summary>
        [StagePlayCheckAttribute.Area25]
        public sealed class Area25 : StagePartFuncBase
        {
            /// <summary>
            /// Called once per update. A wave spawns only on an update where Time is exactly one of
            /// the listed values, so a value that Time never takes produces no spawn. Each value
            /// appears once, so at most one wave spawns per update.
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 40);
                    return;
                }
                else if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 70);
                    return;
                }
                else if (Time == 100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 100);
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 130);
                    return;
                }
                else if (Time == 150)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 160);
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 190);
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 210);
                    return;
                }
                else if (Time == 200)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy24>(初期位置Y: 10);
                    EnemyState.AddEnemy<EnemyState.Enemy24>(初期位置Y: 40);
                    EnemyState.AddEnemy<EnemyState.Enemy24>(初期位置Y: 70);
                    return;
                }
                else if (Time == 250)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 110);
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 140);
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 170);
                    return;
                }
                else if (Time == 300)
                {
                    // Uses the same Y values, 210, 240 and 270, as the Enemy25 wave at 400. Only
                    // the enemy type differs.
                    EnemyState.AddEnemy<EnemyState.Enemy24>(初期位置Y: 210);
                    EnemyState.AddEnemy<EnemyState.Enemy24>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy24>(初期位置Y: 270);
                    return;
                }
                else if (Time == 400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 210);
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 240);
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 270);
                    return;
                }
                else if (Time == 500)
                {
                    // Repeats the Y values of the 250 wave: 110, 140 and 170.
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 110);
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 140);
                    EnemyState.AddEnemy<EnemyState.Enemy25>(初期位置Y: 170);
                    return;
                }
                else if (Time == 600)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy24>(初期位置Y: 110);
                    EnemyState.AddEnemy<EnemyState.Enemy24>(初期位置Y: 140);
                    EnemyState.AddEnemy<EnemyState.Enemy24>(初期位置Y: 170);
                    return;
                }
                else if (Time > 600)
                {
                    // This runs on every update after 600, not just once. It depends only on Time,
                    // so enemies still alive do not delay it.
                    StageClearAct();
                }
            }
        }


    }
}
