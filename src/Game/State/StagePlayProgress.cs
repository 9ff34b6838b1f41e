/*
 * Tracks stage progress through one instance, while the page number and enemy strength live in
 * static fields shared across all uses. Page wraps around within 0 to 9. Enemy strength cycles
 * through five fixed multipliers and back to the start. Init resets both values and calls Init on
 * every stage's attribute object. Serialize passes both static fields and then every stage in enum
 * order, so that order determines the order of the saved values.
 */
using MiniShooting2.Game.Data;

namespace MiniShooting2.Game.State
{
    sealed class StagePlayProgress : IDataSerializeTarget
    {
        static class PageConst
        {
            public const int PageMin = 0;
            public const int PageMax = 9;
        }

        /// <summary>
        /// 表示ページ数
        /// </summary>
        static int page = PageConst.PageMin;
        static public int Page
        {
            get { return page; }
            set
            {
                // Wraps instead of clamping. -1 becomes 9 and 10 becomes 0. Any value above 9,
                // such as 15, also becomes 0, rather than being taken modulo.
                if (value < PageConst.PageMin)
                {
                    value = PageConst.PageMax;
                }
                else if (value > PageConst.PageMax)
                {
                    value = PageConst.PageMin;
                }

                page = value;
            }
        }

        static class EnemyStatePercentConst
        {
            public const int Normal = 1;
            public const int Medium = 100;
            public const int High = 10000;
            public const int HighHigh = 1000000;
            public const int Last = 100000000;
        }

        static int enemyStatePercentNow = EnemyStatePercentConst.Normal;
        static public int EnemyStatePercentNow
        {
            get { return enemyStatePercentNow; }
            private set { enemyStatePercentNow = value; }
        }

        static public string GetEnemyStateText()
        {
            if (enemyStatePercentNow == EnemyStatePercentConst.Normal)
            {
                return "敵の強さ　通常";
            }

            // For multipliers other than the first, the number is shown directly, for example 100.
            return "敵の強さ　" + enemyStatePercentNow + "倍";
        }

        static public void NextEnemyStatePercent()
        {
            // Steps 1, 100, 10000, 1000000, 100000000 and back to 1.
            switch (enemyStatePercentNow)
            {
                case EnemyStatePercentConst.Normal:
                    enemyStatePercentNow = EnemyStatePercentConst.Medium;
                    break;
                case EnemyStatePercentConst.Medium:
                    enemyStatePercentNow = EnemyStatePercentConst.High;
                    break;
                case EnemyStatePercentConst.High:
                    enemyStatePercentNow = EnemyStatePercentConst.HighHigh;
                    break;
                case EnemyStatePercentConst.HighHigh:
                    enemyStatePercentNow = EnemyStatePercentConst.Last;
                    break;
                case EnemyStatePercentConst.Last:
                    enemyStatePercentNow = EnemyStatePercentConst.Normal;
                    break;
                default:
                    // Thrown when the current value is none of the five steps, for example an int
                    // assigned through Serialize.
                    throw new System.ArgumentException();
            }
        }

        internal static readonly StagePlayProgress Instance = new StagePlayProgress();

        /// <summary>
        /// Instance field initializers run before the constructor body, so the list is filled
        /// before the constructor's Init iterates it.
        /// </summary>
        readonly StageList[] list = EnumHelper.GetValues<StageList>();

        private StagePlayProgress()
        {
            Init();
        }

        internal void Init()
        {
            Page = PageConst.PageMin;
            EnemyStatePercentNow = EnemyStatePercentConst.Normal;

            foreach (StageList i in list)
            {
                i.GetAtt().Init();
            }
        }

        public void Serialize(IDataSerializer data)
        {
            // Passed by ref to the fields, so a value assigned here skips the Page setter's
            // wrapping.
            data.Serialize(ref StagePlayProgress.page);
            data.Serialize(ref StagePlayProgress.enemyStatePercentNow);

            foreach (StageList i in list)
            {
                i.GetAtt().Serialize(data);
            }
        }
    }
}
