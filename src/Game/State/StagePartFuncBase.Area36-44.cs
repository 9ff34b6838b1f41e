/*
 * Nine stage areas, Area36 through Area44, each script their enemy waves as a fixed timetable
 * keyed on the Time value inherited from StagePartFuncBase. On each UpdataPart call an area
 * compares Time against exact values, first 10 and then every 50 from 50 to 600. On a match it
 * adds that wave's enemies through EnemyState.AddEnemy and returns at once, so a call adds at most
 * one wave. Once Time passes 600 the area calls StageClearAct instead. Every AddEnemy call here
 * passes 500 as its first argument; only the enemy type and the second argument change. Areas 36
 * to 40 share one layout of second arguments, areas 41 to 44 share another, and areas in the same
 * group differ only in which enemy types they place.
 */
namespace MiniShooting2.Game.State
{
    /// <summary>
    /// ステージパーツ機能の基底クラス
    /// </summary>
    internal abstract partial class StagePartFuncBase
    {
        #region エリア機能クラス
        /// <summary>
        /// Area36機能クラス
        /// </summary>
        [StagePlayCheckAttribute.Area36]
        public sealed class Area36 : StagePartFuncBase
        {
            /// <summary>
            /// Spawns Enemy36 only, 35 enemies in all over 13 waves: one at Time 10, two at each of
            /// 50, 100 and 150, three at each of 200 to 550, and four at 600. Each check uses ==,
            /// so a wave fires only on the call where Time equals that exact value. Calls with Time
            /// below 10 or between two scheduled values do nothing.
            /// </summary>
            protected override void UpdataPart()
            {
                // The early return after each wave means no later check runs on that call, so at
                // most one wave is added per call.
                if (Time == 10) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 40); return; }
                if (Time == 50) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); return; }
                if (Time == 100) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); return; }
                if (Time == 150) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 220); return; }
                // Example: at Time 200 three Enemy36 are added with second arguments 0, 100 and
                // 200, spaced evenly by 100; the same three values recur at Time 200 in Area37 to
                // Area40.
                if (Time == 200) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 0); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 200); return; }
                if (Time == 250) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 250); return; }
                if (Time == 300) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 80); return; }
                if (Time == 350) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 200); return; }
                if (Time == 400) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 50); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 150); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 250); return; }
                if (Time == 450) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 240); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 260); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 280); return; }
                if (Time == 500) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 180); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 200); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 220); return; }
                if (Time == 550) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 160); return; }
                // The largest wave has four enemies, with second arguments 40, 60, 80 and 100. Its
                // return keeps the Time > 600 check below from running on this same call, so
                // clearing can start no earlier than the next call.
                if (Time == 600) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 60); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 80); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 100); return; }
                // Reached only after every scheduled wave has been passed. The check holds on
                // every call while Time stays above 600, and nothing shown keeps StageClearAct
                // from running again on each of those calls.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// Area37機能クラス
        /// </summary>
        [StagePlayCheckAttribute.Area37]
        public sealed class Area37 : StagePartFuncBase
        {
            /// <summary>
            /// Keeps Area36's timetable and second arguments exactly, with the same 35 enemies over
            /// 13 waves, but places a mix of Enemy36 and Enemy37. Some waves use one type only and
            /// others mix both, for example Time 50 pairs an Enemy37 with an Enemy36.
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 40); return; }
                if (Time == 50) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); return; }
                if (Time == 100) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); return; }
                if (Time == 150) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 220); return; }
                if (Time == 200) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 0); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 200); return; }
                if (Time == 250) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 250); return; }
                // This wave and the ones at Time 400 and 500 are made only of Enemy37, while the
                // waves at 100, 250, 350 and 450 are made only of Enemy36.
                if (Time == 300) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 80); return; }
                if (Time == 350) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 200); return; }
                if (Time == 400) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 50); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 150); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 250); return; }
                if (Time == 450) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 240); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 260); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 280); return; }
                if (Time == 500) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 180); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 200); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 220); return; }
                if (Time == 550) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 160); return; }
                // The four-enemy closing wave splits two Enemy37 at 40 and 60 and two Enemy36 at
                // 80 and 100.
                if (Time == 600) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 60); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 80); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 100); return; }
                // Same clear rule as Area36: the first call with Time above 600 reaches
                // StageClearAct, and so does every call after it.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }


        /// <summary>
        /// Area38機能クラス
        /// </summary>
        [StagePlayCheckAttribute.Area38]
        public sealed class Area38 : StagePartFuncBase
        {
            /// <summary>
            /// Uses the same timetable and second arguments as Area36 and Area37, 35 enemies over
            /// 13 waves, and draws from Enemy36, Enemy37 and Enemy38.
            /// </summary>
            protected override void UpdataPart()
            {
                // Unlike most areas in this file, Area38 opens at Time 10 with an Enemy37 rather
                // than an enemy of its own number.
                if (Time == 10) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 40); return; }
                if (Time == 50) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); return; }
                if (Time == 100) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 120); return; }
                if (Time == 150) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 220); return; }
                if (Time == 200) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 0); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 200); return; }
                // Three Enemy38 at 120, 140 and 250; the first two are only 20 apart in the second
                // argument while the third stands apart.
                if (Time == 250) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 250); return; }
                if (Time == 300) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 80); return; }
                if (Time == 350) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 200); return; }
                if (Time == 400) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 50); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 150); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 250); return; }
                if (Time == 450) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 240); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 260); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 280); return; }
                if (Time == 500) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 180); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 200); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 220); return; }
                if (Time == 550) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 160); return; }
                // Closing wave of four: Enemy36 at 40 and 60, then Enemy38 at 80 and 100.
                if (Time == 600) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 60); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 80); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 100); return; }
                // After the last wave at Time 600, any later call enters this branch and calls
                // StageClearAct.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }
        /// <summary>
        /// Area39機能クラス
        /// </summary>
        [StagePlayCheckAttribute.Area39]
        public sealed class Area39 : StagePartFuncBase
        {
            /// <summary>
            /// Same 13-wave, 35-enemy timetable as Area36 to Area38, now drawing from Enemy36
            /// through Enemy39. Enemy36 appears only at Time 250 and 400.
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 40); return; }
                if (Time == 50) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 120); return; }
                if (Time == 100) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 120); return; }
                if (Time == 150) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 220); return; }
                if (Time == 200) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 0); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 200); return; }
                if (Time == 250) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 250); return; }
                if (Time == 300) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 80); return; }
                if (Time == 350) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 200); return; }
                // A wave made only of Enemy36, three of them spaced 100 apart at 50, 150 and 250.
                if (Time == 400) { EnemyState.AddEnemy<EnemyState.Enemy36>(500, 50); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 150); EnemyState.AddEnemy<EnemyState.Enemy36>(500, 250); return; }
                // This wave and the one at Time 500 add three Enemy39 each, with second arguments
                // stepping by 20: 240, 260, 280, then 180, 200, 220.
                if (Time == 450) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 240); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 280); return; }
                if (Time == 500) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 180); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 200); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 220); return; }
                if (Time == 550) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 160); return; }
                if (Time == 600) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 60); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 80); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 100); return; }
                // Clear branch, as in the areas above: entered on every call once Time exceeds
                // 600.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }
        /// <summary>
        /// Area40機能クラス
        /// </summary>
        [StagePlayCheckAttribute.Area40]
        public sealed class Area40 : StagePartFuncBase
        {
            /// <summary>
            /// The last area sharing the Area36 layout, again 35 enemies over 13 waves. It draws
            /// from Enemy37 through Enemy40, and no wave here places an Enemy36.
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10) { EnemyState.AddEnemy<EnemyState.Enemy40>(500, 40); return; }
                if (Time == 50) { EnemyState.AddEnemy<EnemyState.Enemy40>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 120); return; }
                if (Time == 100) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 120); return; }
                if (Time == 150) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 220); return; }
                if (Time == 200) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 0); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy37>(500, 200); return; }
                if (Time == 250) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 250); return; }
                if (Time == 300) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 80); return; }
                if (Time == 350) { EnemyState.AddEnemy<EnemyState.Enemy37>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 200); return; }
                // Three Enemy40 at 50, 150 and 250, the only wave in this area made entirely of
                // its own enemy type besides the single opener at Time 10.
                if (Time == 400) { EnemyState.AddEnemy<EnemyState.Enemy40>(500, 50); EnemyState.AddEnemy<EnemyState.Enemy40>(500, 150); EnemyState.AddEnemy<EnemyState.Enemy40>(500, 250); return; }
                if (Time == 450) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 240); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 280); return; }
                if (Time == 500) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 180); EnemyState.AddEnemy<EnemyState.Enemy40>(500, 200); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 220); return; }
                if (Time == 550) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 140); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 160); return; }
                // Closing four: Enemy39 at 40 and 60, Enemy40 at 80 and 100.
                if (Time == 600) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 40); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 60); EnemyState.AddEnemy<EnemyState.Enemy40>(500, 80); EnemyState.AddEnemy<EnemyState.Enemy40>(500, 100); return; }
                // Once Time is past 600 every call reaches StageClearAct; Time values 601 and up
                // never match any wave above.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }
        /// <summary>
        /// Area41機能クラス
        /// </summary>
        [StagePlayCheckAttribute.Area41]
        public sealed class Area41 : StagePartFuncBase
        {
            /// <summary>
            /// Starts the second layout shared by Area41 to Area44: two enemies per wave from Time
            /// 50 to 600, with three at Time 450 only, for 26 enemies over 13 waves. This area
            /// draws from Enemy38, Enemy39 and Enemy41. Waves of Enemy41 alternate with mixed
            /// Enemy38/Enemy39 pairs up to Time 300.
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 40); return; }
                // In this layout most pairs are 40 apart in the second argument, for example 20
                // and 60 here, and 120 and 160 at Time 150.
                if (Time == 50) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 60); return; }
                if (Time == 100) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy41>(500, 60); return; }
                if (Time == 150) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 160); return; }
                if (Time == 200) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 220); EnemyState.AddEnemy<EnemyState.Enemy41>(500, 260); return; }
                if (Time == 250) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 220); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); return; }
                if (Time == 300) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy41>(500, 160); return; }
                if (Time == 350) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 60); return; }
                // The two enemies are listed with the larger second argument first, 100 then 80,
                // so within this call AddEnemy receives them in that order.
                if (Time == 400) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy38>(500, 80); return; }
                // The only three-enemy wave in this layout: 150, 260 and 280, so one enemy stands
                // apart from a close pair.
                if (Time == 450) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 150); EnemyState.AddEnemy<EnemyState.Enemy41>(500, 260); EnemyState.AddEnemy<EnemyState.Enemy41>(500, 280); return; }
                if (Time == 500) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 170); EnemyState.AddEnemy<EnemyState.Enemy41>(500, 120); return; }
                if (Time == 550) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 270); EnemyState.AddEnemy<EnemyState.Enemy41>(500, 220); return; }
                // Last wave of the area: two Enemy41 at 100 and 180, 80 apart.
                if (Time == 600) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy41>(500, 180); return; }
                // Clearing starts on the first call after Time 600, and this branch runs on each
                // later call as well.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }
        /// <summary>
        /// Area42機能クラス
        /// </summary>
        [StagePlayCheckAttribute.Area42]
        public sealed class Area42 : StagePartFuncBase
        {
            /// <summary>
            /// Same timetable and second arguments as Area41, 26 enemies over 13 waves, drawing
            /// from Enemy38, Enemy39, Enemy41 and Enemy42. Only the Time 10 and Time 50 waves use
            /// Enemy42 alone; every later wave mixes types.
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10) { EnemyState.AddEnemy<EnemyState.Enemy42>(500, 40); return; }
                if (Time == 50) { EnemyState.AddEnemy<EnemyState.Enemy42>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 60); return; }
                if (Time == 100) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 60); return; }
                if (Time == 150) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 160); return; }
                if (Time == 200) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 220); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); return; }
                if (Time == 250) { EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); return; }
                if (Time == 300) { EnemyState.AddEnemy<EnemyState.Enemy42>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 160); return; }
                if (Time == 350) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 60); return; }
                if (Time == 400) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 80); return; }
                // The three-enemy wave of this layout, here with one each of Enemy38, Enemy39 and
                // Enemy42.
                if (Time == 450) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 150); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 280); return; }
                if (Time == 500) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 170); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 120); return; }
                if (Time == 550) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 270); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220); return; }
                if (Time == 600) { EnemyState.AddEnemy<EnemyState.Enemy42>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy41>(500, 180); return; }
                // After Time 600 this branch calls StageClearAct on each call, as in every area in
                // this file.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }
        /// <summary>
        /// Area43機能クラス
        /// </summary>
        [StagePlayCheckAttribute.Area43]
        public sealed class Area43 : StagePartFuncBase
        {
            /// <summary>
            /// Follows the Area41 layout, 26 enemies over 13 waves, drawing from Enemy38, Enemy39,
            /// Enemy41, Enemy42 and Enemy43. Enemy43 becomes more frequent toward the end of the
            /// timetable.
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10) { EnemyState.AddEnemy<EnemyState.Enemy43>(500, 40); return; }
                if (Time == 50) { EnemyState.AddEnemy<EnemyState.Enemy43>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 60); return; }
                if (Time == 100) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 60); return; }
                if (Time == 150) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy43>(500, 160); return; }
                if (Time == 200) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 220); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); return; }
                if (Time == 250) { EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); return; }
                if (Time == 300) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 160); return; }
                if (Time == 350) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 60); return; }
                if (Time == 400) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy43>(500, 80); return; }
                if (Time == 450) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 150); EnemyState.AddEnemy<EnemyState.Enemy43>(500, 260); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 280); return; }
                if (Time == 500) { EnemyState.AddEnemy<EnemyState.Enemy43>(500, 170); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 120); return; }
                // The last two waves, at Time 550 and 600, are made only of Enemy43, two each.
                if (Time == 550) { EnemyState.AddEnemy<EnemyState.Enemy43>(500, 270); EnemyState.AddEnemy<EnemyState.Enemy43>(500, 220); return; }
                if (Time == 600) { EnemyState.AddEnemy<EnemyState.Enemy43>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy43>(500, 180); return; }
                // Clear branch, reached once Time exceeds 600 and on every call after that.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }
        /// <summary>
        /// Area44機能クラス
        /// </summary>
        [StagePlayCheckAttribute.Area44]
        public sealed class Area44 : StagePartFuncBase
        {
            /// <summary>
            /// The final area in this file, on the Area41 layout with 26 enemies over 13 waves. It
            /// draws from Enemy38, Enemy39, Enemy41, Enemy42 and Enemy44. Enemy44 appears at Time
            /// 10, 200, 300, 400, 450 and 600, one per wave.
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10) { EnemyState.AddEnemy<EnemyState.Enemy44>(500, 40); return; }
                if (Time == 50) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 60); return; }
                if (Time == 100) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 60); return; }
                if (Time == 150) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 160); return; }
                if (Time == 200) { EnemyState.AddEnemy<EnemyState.Enemy44>(500, 220); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); return; }
                if (Time == 250) { EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 260); return; }
                if (Time == 300) { EnemyState.AddEnemy<EnemyState.Enemy42>(500, 120); EnemyState.AddEnemy<EnemyState.Enemy44>(500, 160); return; }
                // The only wave in this area made of one type: two Enemy39 at 20 and 60.
                if (Time == 350) { EnemyState.AddEnemy<EnemyState.Enemy39>(500, 20); EnemyState.AddEnemy<EnemyState.Enemy39>(500, 60); return; }
                if (Time == 400) { EnemyState.AddEnemy<EnemyState.Enemy44>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 80); return; }
                if (Time == 450) { EnemyState.AddEnemy<EnemyState.Enemy38>(500, 150); EnemyState.AddEnemy<EnemyState.Enemy44>(500, 260); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 280); return; }
                if (Time == 500) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 170); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 120); return; }
                if (Time == 550) { EnemyState.AddEnemy<EnemyState.Enemy41>(500, 270); EnemyState.AddEnemy<EnemyState.Enemy42>(500, 220); return; }
                // Closing wave: an Enemy42 at 100 and an Enemy44 at 180. The return keeps
                // StageClearAct from running on this same call.
                if (Time == 600) { EnemyState.AddEnemy<EnemyState.Enemy42>(500, 100); EnemyState.AddEnemy<EnemyState.Enemy44>(500, 180); return; }
                // As in every area above, clearing begins on the first call with Time above 600
                // and is reached on each call after it.
                if (Time > 600)
                {
                    StageClearAct();
                }
            }
        }
        #endregion
    }
}
