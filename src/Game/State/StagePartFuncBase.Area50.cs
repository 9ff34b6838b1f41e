/*
 * Scripts one stage as a timeline of enemy waves keyed to the Time counter. Each call to
 * UpdataPart compares Time against a fixed list of moments. On an exact match it adds a wave of
 * Enemy45 through EnemyState.AddEnemy and returns, so each call adds at most one wave. Every call
 * passes 500 as the first argument, and only the second argument varies between waves. From 10 to
 * 800 each wave has three enemies, from 850 to 1500 each has four, and once Time passes 1500
 * StageClearAct is called.
 */
namespace MiniShooting2.Game.State
{
    abstract partial class StagePartFuncBase
    {
        [StagePlayCheckAttribute.Area50]
        sealed public class Area50 : StagePartFuncBase
        {
            /// <summary>
            /// Waves depend on exact equality, so a wave is added only if this runs with Time equal
            /// to its moment; a skipped Time value skips that wave and a repeated one repeats it.
            /// In total the table adds 33 three-enemy waves and 14 four-enemy waves, 99 plus 56,
            /// which makes 155 enemies.
            /// </summary>
            protected override void UpdataPart()
            {
                // The moments 10, 30 and 50 are 20 ticks apart; from 50 on, three-enemy waves come
                // every 25 ticks up to 800.
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 60);
                    // Returning after a match skips the remaining comparisons. The moments are all
                    // distinct, so only one block can match a given Time.
                    return;
                }

                // Uses the values 100, 120 and 140, the set that recurs most often in the
                // three-enemy phase.
                if (Time == 30)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    return;
                }

                // Repeats the wave at 30 exactly, 20 ticks later.
                if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    return;
                }
                // First gap of 25 ticks; the set 160, 180, 200 appears only here.
                if (Time == 75)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    return;
                }
                // The set 100, 120, 140 again, which is also used at 125, 325 and 425 and every
                // 100 ticks from 525 to 725.
                if (Time == 100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    return;
                }
                if (Time == 125)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    return;
                }
                // The set 0, 20, 40, which returns at 450, 550, 650 and 750.
                if (Time == 150)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 40);
                    return;
                }
                // The second arguments step by 20 and then by 40. This set reappears at 275 and at
                // 475, 575, 675 and 775.
                if (Time == 175)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                    return;
                }
                // The set 150, 170, 200 also appears at 500, 600, 700 and 800.
                if (Time == 200)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    return;
                }
                // A one-off combination; no later wave uses 70, 90 and 260 together.
                if (Time == 225)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 70);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 90);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                    return;
                }
                // The set 10, 30, 50 returns only as the first three values of the four-enemy wave
                // at 850.
                if (Time == 250)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 30);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 50);
                    return;
                }
                // Matches 175 and 475. Identical sets are written out separately in each block, so
                // a change meant for all of them has to be made in every copy.
                if (Time == 275)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                    return;
                }
                // The second arguments are not in ascending order; the calls simply run in the
                // order listed.
                if (Time == 300)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 50);
                    return;
                }
                if (Time == 325)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    return;
                }
                // The waves at 350, 375 and 400 each use a combination found nowhere else in the
                // table.
                if (Time == 350)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 90);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 60);
                    return;
                }
                if (Time == 375)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 90);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 50);
                    return;
                }
                if (Time == 400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 130);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    return;
                }
                if (Time == 425)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    return;
                }
                // From here to 800 the table follows a 100-tick cycle of four waves 25 ticks
                // apart: 0, 20, 40, then 200, 220, 260, then 150, 170, 200, then 100, 120, 140.
                if (Time == 450)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 40);
                    return;
                }
                if (Time == 475)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                    return;
                }
                if (Time == 500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    return;
                }
                if (Time == 525)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    return;
                }
                if (Time == 550)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 40);
                    return;
                }
                if (Time == 575)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                    return;
                }
                // Starts the third pass of that cycle; 600 to 675 repeat 500 to 575 in order.
                if (Time == 600)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    return;
                }
                if (Time == 625)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    return;
                }
                if (Time == 650)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 40);
                    return;
                }
                if (Time == 675)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                    return;
                }
                if (Time == 700)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    return;
                }
                if (Time == 725)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    return;
                }
                if (Time == 750)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 40);
                    return;
                }
                if (Time == 775)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 260);
                    return;
                }
                // Last three-enemy wave, followed by a 50-tick gap before the first four-enemy
                // wave.
                if (Time == 800)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    return;
                }
                // Four-enemy waves come every 50 ticks from here to 1500. The waves at 850, 900
                // and 950 each use four values 20 apart, starting at 10, 110 and 210.
                if (Time == 850)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 30);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 50);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 70);
                    return;
                }
                if (Time == 900)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 110);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 130);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 170);
                    return;
                }
                if (Time == 950)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 210);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 230);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 250);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 270);
                    return;
                }
                // The same four values return at 1250.
                if (Time == 1000)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 130);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 240);
                    return;
                }
                // The 210 to 270 run again, as at 950, 1300 and 1500.
                if (Time == 1050)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 210);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 230);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 250);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 270);
                    return;
                }
                // The waves at 1100, 1150 and 1200 reappear unchanged at 1350, 1400 and 1450, 250
                // ticks later.
                if (Time == 1100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 50);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 250);
                    return;
                }
                if (Time == 1150)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    return;
                }
                if (Time == 1200)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 60);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 190);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 220);
                    return;
                }
                // Copies the wave at 1000.
                if (Time == 1250)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 10);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 130);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 240);
                    return;
                }
                if (Time == 1300)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 210);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 230);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 250);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 270);
                    return;
                }
                if (Time == 1350)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 50);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 250);
                    return;
                }
                // Copies the wave at 1150, as 1450 copies 1200.
                if (Time == 1400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 200);
                    return;
                }
                if (Time == 1450)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 60);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 140);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 190);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 220);
                    return;
                }
                // Final wave, identical to the ones at 950, 1050 and 1300.
                if (Time == 1500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 210);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 230);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 250);
                    EnemyState.AddEnemy<EnemyState.Enemy45>(500, 270);
                    return;
                }
                // The test is strict, so the clear starts at least one tick after the last wave at
                // 1500. It holds for every later call as well, so StageClearAct is called on each
                // of them for as long as UpdataPart keeps being called.
                if (Time > 1500)
                {
                    StageClearAct();
                }
            }
        }
    }
}
