/*
 * Drives the enemy schedule for each stage of the game, one frame at a time. A caller creates one
 * of the nested Area classes, which are nested so they can use the base class's private
 * constructor, and calls Updata once per frame. Updata advances the frame counter Time and then
 * runs the subclass's UpdataPart. UpdataPart compares Time against fixed frame numbers and, on a
 * match, adds a group of enemies through EnemyState.AddEnemy. Once Time is past a stage's last
 * spawn frame, each frame calls StageClearAct, which sets EndFlag to StageClear as soon as the
 * shared EnemyState list is empty.
 */
namespace MiniShooting2.Game.State
{
    /// <summary>
    /// StagePartクラスで敵の配置を管理するための数値を算出するクラス。
    /// 
    /// 全ステージクリアに掛かる時間は、2015年12月27日の最終プレイ時で
    /// やられ時間が５秒ちょっとかかって３９３秒。
    /// 1ミスあたり498フレームとなるのでその周辺の数値となるように調整。
    /// なお、やられ時間が２秒でプレイすると1987フレーム＝330秒ぐらい。
    /// </summary>
    abstract partial class StagePartFuncBase
    {
        /// <summary>
        /// クラス継承のために作成
        /// </summary>
        private StagePartFuncBase() 
        { 
        }

        /// <summary>
        /// ステージが始まってからのフレーム数
        /// </summary>
        public int Time { get; private set; }

        /// <summary>
        /// ステージが終了したかどうか
        /// </summary>
        public EndFlag EndFlag { get; set; }

        /// <summary>
        /// 更新する
        /// </summary>
        public void Updata()
        {
            // Time goes up before UpdataPart runs, so starting from the default 0, the first
            // UpdataPart call sees 1 and a `case 10` fires on the tenth Updata call. Time only
            // rises here, by one per call, so each frame number is seen once and each spawn group
            // is added exactly once.
            Time++;
            // Updata does not read EndFlag. After a stage is cleared, calling it again keeps
            // counting frames and keeps repeating the clear check in UpdataPart.
            this.UpdataPart();
        }

        /// <summary>
        /// パートを更新する
        /// </summary>
        protected abstract void UpdataPart();

        /// <summary>
        /// すべての敵をクリアしたときの処理
        /// </summary>
        protected void StageClearAct()
        {
            // Every Area calls this only on frames after its last spawn frame, so an empty list
            // here means everything the stage spawned is gone. If enemies remain, nothing happens
            // and the same check runs again on the next frame.
            if (EnemyState.List.Count == 0)
            {
                // Enemy shots still in flight are removed when the clear is detected, in the same
                // call that sets EndFlag, so no leftover shots from this stage stay in
                // EnemyShotState.List once EndFlag reads StageClear.
                EnemyShotState.List.Clear();
                // Because the check repeats on every frame past the last spawn, further Updata
                // calls with an empty list simply assign StageClear again.
                EndFlag = EndFlag.StageClear;
            }
        }

        /// <summary>
        /// ステージ１クラス
        /// </summary>
        [StagePlayCheckAttribute.Area1]
        public sealed class Area1 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                // Stage 1 spawns 16 enemies, all Enemy1, in eight groups between frames 10 and
                // 520. Frames that match no case fall to the default branch.
                switch (Time)
                {
                    // １機
                    case 10:
                        // Every AddEnemy call in this file passes 500 as its first argument; only
                        // the enemy type and the second argument change between calls.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 40);
                        break;
                    // ２機
                    case 110:
                        // The group sizes climb 1, 2, 3 at frames 10, 110 and 210, each group 100
                        // frames after the previous one. The second arguments continue upward by
                        // 40: 40, then 80 and 120, then 160, 200 and 240.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 80);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 120);
                        break;
                    // ３機
                    case 210:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 160);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 240);
                        break;
                    // ３機
                    case 300:
                        // This repeats the second arguments 40, 80 and 120 already used at frames
                        // 10 and 110, now all in one group.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 80);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 120);
                        break;
                    // ４機
                    case 400:
                        // Four enemies with second arguments 20 apart (200 to 260), closer
                        // together than the 40 spacing of the earlier groups.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 200);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 260);
                        break;
                    // １機
                    case 470:
                        // Frames 470, 495 and 520 are 25 frames apart and all pass 100 as the
                        // second argument, giving three single enemies in a row.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 100);
                        break;
                    // １機
                    case 495:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 100);
                        break;
                    // １機
                    case 520:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 100);
                        break;
                    // The default branch is reached on every frame that has no case, including
                    // early ones such as frame 250, so the Time check below is what keeps
                    // StageClearAct from running before the last group.
                    default:
                        // Worked case: if the player destroys every enemy by frame 250, the list
                        // is empty but 250 is not above 520, so no clear happens. The first check
                        // is at frame 521, after the last Enemy1 from frame 520 has been added.
                        if (Time > 520)
                        {
                            // On frame 521 and later, StageClearAct runs once per frame until the
                            // list is empty.
                            StageClearAct();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// ステージ２クラス
        /// </summary>
        [StagePlayCheckAttribute.Area2]
        public sealed class Area2 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                // Stage 2 spawns 15 enemies between frames 10 and 500. Enemy2 first appears in
                // this file here, at frame 70.
                switch (Time)
                {
                    // １機
                    case 10:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 100);
                        break;
                    // ２機
                    case 40:
                        // This pair of second arguments, 80 and 120, sits 20 below and 20 above
                        // the value 100 used for the single enemy at frame 10.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 80);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 120);
                        break;
                    // ２機
                    case 70:
                        // The first Enemy2 pair, at 60 and 140, is spread wider than the Enemy1
                        // pair at frame 40.
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 60);
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 140);
                        break;
                    // ２機
                    case 170:
                        // After frame 70 the groups come every 100 frames, at 170, 270, 370, plus
                        // one extra group at 400 and the last at 500.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 80);
                        break;
                    // ２機
                    case 270:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 100);
                        break;
                    // ２機
                    case 370:
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 60);
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 120);
                        break;
                    // ２機
                    case 400:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 80);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 140);
                        break;
                    // ２機
                    case 500:
                        // The last spawn of stage 2 is at frame 500, so the clear check below
                        // starts at 501, earlier than the 520 of stages 1 and 3.
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 100);
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 160);
                        break;
                    default:
                        // Same rule as stage 1, but the threshold matches this stage's final case:
                        // 500.
                        if (Time > 500)
                        {
                            // StageClearAct is reached only on frames after 500.
                            StageClearAct();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// ステージ３クラス
        /// </summary>
        [StagePlayCheckAttribute.Area3]
        public sealed class Area3 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                // Stage 3 spawns 21 enemies between frames 10 and 520. Enemy3 first appears in
                // this file at frame 10.
                switch (Time)
                {
                    // １機
                    case 10:
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 40);
                        break;
                    // １機
                    case 40:
                        // Frames 40 and 70 each add one Enemy1, with second arguments 80 and then
                        // 120, continuing upward in steps of 40 from the 40 used at frame 10.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 80);
                        break;
                    // １機
                    case 70:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 120);
                        break;
                    // ３機
                    case 170:
                        // Each of the three-enemy groups at 170, 230 and 330 puts one type in the
                        // middle, with the other type on both sides, 20 apart.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 160);
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 180);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 200);
                        break;
                    // ３機
                    case 230:
                        // Here two Enemy2 surround an Enemy3, the reverse of the pattern at frame
                        // 170.
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 60);
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 80);
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 100);
                        break;
                    // ３機
                    case 330:
                        // Two Enemy3 surround one Enemy2, reversing the frame 230 pattern again.
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 160);
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 180);
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 200);
                        break;
                    // １機
                    case 400:
                        // From frame 400 to 520 groups come every 20 frames. The second argument
                        // stays at 20 for three steps, then moves to 120, then to 220. Frames 440
                        // and 480 each add two enemies so the old and new values overlap for one
                        // step.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 20);
                        break;
                    // １機
                    case 420:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 20);
                        break;
                    // ２機
                    case 440:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 120);
                        break;
                    // １機
                    case 460:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 120);
                        break;
                    // ２機
                    case 480:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 220);
                        break;
                    // １機
                    case 500:
                        // Frames 500 and 520 finish the last run at 220. Frame 520 is the last
                        // spawn, so the clear check starts at 521.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 220);
                        break;
                    // １機
                    case 520:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 220);
                        break;
                    default:
                        // Same threshold as stage 1, tied to the final case at 520.
                        if (Time > 520)
                        {
                            // StageClearAct runs once per frame from 521 until the enemy list is
                            // empty.
                            StageClearAct();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// ステージ４クラス
        /// </summary>
        [StagePlayCheckAttribute.Area4]
        public sealed class Area4 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                // Stage 4 spawns 27 enemies between frames 20 and 570. These cases carry no
                // per-group count comments: most add three enemies, and the last six add one each.
                switch (Time)
                {
                    case 20:
                        // Frames 20, 40 and 60 place three trios with second arguments 20 to 60,
                        // 120 to 160, and 220 to 260, 100 apart. Frames 160, 180 and 200 repeat
                        // the same layout, with Enemy3 in place of Enemy2 in the middle trio.
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 60);
                        break;
                    case 40:
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 160);
                        break;
                    case 60:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 260);
                        break;
                    case 160:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 60);
                        break;
                    case 180:
                        // Enemy3 takes the middle trio in this repeat, where Enemy2 was used at
                        // frame 40.
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 160);
                        break;
                    case 200:
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy1>(500, 260);
                        break;
                    case 300:
                        // Enemy4 first appears in this file here, between two Enemy2.
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy4>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 60);
                        break;
                    case 350:
                        // Frames 350, 400 and 450 add one Enemy3 each, 50 frames apart, with the
                        // second argument moving 20, 120, 220 in steps of 100.
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 20);
                        break;
                    case 400:
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 120);
                        break;
                    case 450:
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 220);
                        break;
                    case 550:
                        // Frames 550, 560 and 570 add single Enemy4 10 frames apart, with second
                        // arguments 70, 110 and 150, 40 apart.
                        EnemyState.AddEnemy<EnemyState.Enemy4>(500, 70);
                        break;
                    case 560:
                        EnemyState.AddEnemy<EnemyState.Enemy4>(500, 110);
                        break;
                    case 570:
                        EnemyState.AddEnemy<EnemyState.Enemy4>(500, 150);
                        break;
                    default:
                        // The last spawn of stage 4 is at frame 570, so the clear check starts at
                        // 571.
                        if (Time > 570)
                        {
                            // StageClearAct runs every frame from 571 until the enemy list is
                            // empty.
                            StageClearAct();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// ステージ５クラス
        /// </summary>
        [StagePlayCheckAttribute.Area5]
        public sealed class Area5 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                // Stage 5 spawns 20 enemies between frames 10 and 550, mostly in pairs 100 frames
                // or 50 frames apart.
                switch (Time)
                {
                    case 10:
                        // The first three pairs use Enemy2, Enemy3 and Enemy4 in turn. Each pair
                        // is 20 apart, and each later pair sits 100 higher than the one before:
                        // 40/60, 140/160, 240/260.
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 40);
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 60);
                        break;
                    case 110:
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 160);
                        break;
                    case 210:
                        EnemyState.AddEnemy<EnemyState.Enemy4>(500, 240);
                        EnemyState.AddEnemy<EnemyState.Enemy4>(500, 260);
                        break;
                    case 310:
                        // Enemy5 first appears in this file here. Its pair uses the widest spread
                        // in this stage, 20 and 280.
                        EnemyState.AddEnemy<EnemyState.Enemy5>(500, 20);
                        EnemyState.AddEnemy<EnemyState.Enemy5>(500, 280);
                        break;
                    case 360:
                        // The second Enemy5 pair at 120 and 180 is narrower than the 20/280 pair
                        // 50 frames earlier.
                        EnemyState.AddEnemy<EnemyState.Enemy5>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy5>(500, 180);
                        break;
                    case 410:
                        // Frames 410 and 460 add the same Enemy3 pair at 100 and 200, 50 frames
                        // apart.
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 100);
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 200);
                        break;
                    case 460:
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 100);
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 200);
                        break;
                    case 500:
                        // An Enemy4 pair at 120 and 220 keeps the 100 gap of the two pairs before
                        // it.
                        EnemyState.AddEnemy<EnemyState.Enemy4>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy4>(500, 220);
                        break;
                    case 550:
                        // The final group adds one enemy each of Enemy2, Enemy3, Enemy4 and
                        // Enemy5, which makes it the only four-enemy group in this stage.
                        EnemyState.AddEnemy<EnemyState.Enemy2>(500, 120);
                        EnemyState.AddEnemy<EnemyState.Enemy3>(500, 140);
                        EnemyState.AddEnemy<EnemyState.Enemy4>(500, 220);
                        EnemyState.AddEnemy<EnemyState.Enemy5>(500, 240);
                        break;
                    default:
                        // Frame 550 is the last spawn, so the clear check starts at 551.
                        if (Time > 550)
                        {
                            // StageClearAct runs every frame after 550 until the enemy list is
                            // empty.
                            StageClearAct();
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// ステージ６クラス
        /// </summary>
        [StagePlayCheckAttribute.Area6]
        public sealed class Area6 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                // From here on the schedule is an if/else chain on Time rather than a switch; it
                // behaves the same way. The `Time > 620` test is the last branch, so frame 620
                // spawns its enemy and only frame 621 onward checks for the clear.
                if (Time == 10)
                {
                    // Enemy6 first appears in this file here. Stage 6 adds 9 single enemies in
                    // total between frames 10 and 620.
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 20);
                }
                else if (Time == 50)
                {
                    // Frames 10, 50 and 100 use second arguments 20, 40 and 60, rising by 20 each
                    // time.
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 40);
                }
                else if (Time == 100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 60);
                }
                else if (Time == 200)
                {
                    // Frames 200, 270 and 340 each add one Enemy5 with the same second argument,
                    // 20, spaced 70 frames apart.
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 20);
                }
                else if (Time == 270)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 20);
                }
                else if (Time == 340)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 20);
                }
                else if (Time == 440)
                {
                    // Frames 440, 550 and 620 repeat one Enemy5 at 80, with gaps of 110 and then
                    // 70 frames.
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 80);
                }
                else if (Time == 550)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 80);
                }
                else if (Time == 620)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 80);
                }
                else if (Time > 620)
                {
                    // Stage 6 has the latest final spawn here, frame 620, so its clear check
                    // starts at 621.
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// ステージ７クラス
        /// </summary>
        [StagePlayCheckAttribute.Area7]
        public sealed class Area7 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                // Stage 7 adds 25 enemies between frames 10 and 600. It begins with single Enemy6
                // at 20, 30 and 40 on frames 10, 40 and 70, 30 frames apart.
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 20);
                }
                else if (Time == 40)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 30);
                }
                else if (Time == 70)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 40);
                }
                else if (Time == 100)
                {
                    // Frames 100 and 130 each add the same Enemy6 pair at 80 and 180.
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 180);
                }
                else if (Time == 130)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 180);
                }
                else if (Time == 160)
                {
                    // Enemy7 first appears in this file here, as three enemies with second
                    // arguments 100 apart: 80, 180 and 280.
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 280);
                }
                else if (Time == 200)
                {
                    // Frames 200, 300 and 400 add Enemy5 trios 20 apart, moving from 20–60 to
                    // 120–160 to 220–260.
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 60);
                }
                else if (Time == 300)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 140);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 160);
                }
                else if (Time == 400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 240);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 260);
                }
                else if (Time == 500)
                {
                    // This trio spreads the same Enemy5 type 100 apart, at 20, 120 and 220.
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 220);
                }
                else if (Time == 600)
                {
                    // The last group adds one each of Enemy5, Enemy6 and Enemy7, 100 apart,
                    // starting at 60.
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 60);
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 260);
                }
                else if (Time > 600)
                {
                    // Frame 600 is the last spawn, so StageClearAct runs from frame 601 until the
                    // enemy list is empty.
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// ステージ８クラス
        /// </summary>
        [StagePlayCheckAttribute.Area8]
        public sealed class Area8 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10)
                {
                    // Enemy8 first appears in this file in this group. Stage 8 spawns 33 enemies
                    // between frames 10 and 600. The five types here read 6, 7, 8, 7, 6 across
                    // second arguments 20 to 100.
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 60);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 100);
                }
                else if (Time == 100)
                {
                    // This group reverses the pattern at frame 10: 8, 7, 6, 7, 8 across 120 to
                    // 200, continuing upward from where frame 10 ended.
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 140);
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 200);
                }
                else if (Time == 200)
                {
                    // The two Enemy8 at 220 and 280 surround an Enemy5 pair at 240 and 260.
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 220);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 240);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 260);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 280);
                }
                else if (Time == 250)
                {
                    // The calls are not in order of second argument. Enemy5 at 20 and 140 and
                    // Enemy8 at 40 and 120 are both placed around the middle value 80.
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 140);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 120);
                }
                else if (Time == 300)
                {
                    // Same layout as frame 250, shifted 100 higher: Enemy5 at 120 and 240 and
                    // Enemy8 at 140 and 220, both around 180.
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 240);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 140);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 220);
                }
                else if (Time == 350)
                {
                    // Frames 350 to 500 alternate single Enemy8 and Enemy5 every 50 frames, with
                    // the second argument rising by 30 each time: 30, 60, 90, 120.
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 30);
                }
                else if (Time == 400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 60);
                }
                else if (Time == 450)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 90);
                }
                else if (Time == 500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 120);
                }
                else if (Time == 550)
                {
                    // Four Enemy8 surround a single Enemy7 at 60, 20 apart from 20 to 100.
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 60);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 100);
                }
                else if (Time == 600)
                {
                    // This is the only call in the file that passes 0 as the second argument.
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 0);
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 120);
                }
                else if (Time > 600)
                {
                    // Frame 600 is the last spawn, so the clear check starts at 601.
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// ステージ９クラス
        /// </summary>
        [StagePlayCheckAttribute.Area9]
        public sealed class Area9 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                // Stage 9 spawns 36 enemies between frames 10 and 600. Enemy9 first appears in
                // this file here. Frames 10 to 60 add one Enemy9 every 10 frames, with second
                // arguments 40, 140, 240 and then 80, 180, 280.
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 40);
                }
                else if (Time == 20)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 140);
                }
                else if (Time == 30)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 240);
                }
                else if (Time == 40)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 80);
                }
                else if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 180);
                }
                else if (Time == 60)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 280);
                }
                else if (Time == 100)
                {
                    // The Enemy8 trio at 20, 50 and 80 sits 30 apart.
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 50);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 80);
                }
                else if (Time == 150)
                {
                    // The largest group in this stage: an Enemy9 trio on the same 20/50/80 spots
                    // as frame 100, plus an Enemy8 trio at 150, 180 and 210.
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 20);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 50);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 210);
                }
                else if (Time == 200)
                {
                    // The Enemy9 trio takes the 150/180/210 spots that Enemy8 held at frame 150.
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 210);
                }
                else if (Time == 300)
                {
                    // Frames 300, 340 and 380 add the same Enemy5 pair at 100 and 190, 40 frames
                    // apart.
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 190);
                }
                else if (Time == 340)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 190);
                }
                else if (Time == 380)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy5>(500, 190);
                }
                else if (Time == 420)
                {
                    // From frame 420, pairs alternate between 120/170 and 100/190 while the type
                    // switches among Enemy8 and Enemy9. The narrower pair is used at 420 and 460;
                    // the wider pair is used from 480 on.
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 170);
                }
                else if (Time == 460)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 120);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 170);
                }
                else if (Time == 480)
                {
                    // Frames 480 and 500 add the same Enemy9 pair only 20 frames apart.
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 190);
                }
                else if (Time == 500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 190);
                }
                else if (Time == 550)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 190);
                }
                else if (Time == 600)
                {
                    // Frame 600 is the last spawn; the branch below starts the clear checks at
                    // 601.
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 190);
                }
                else if (Time > 600)
                {
                    // StageClearAct runs every frame after 600 until the enemy list is empty.
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// ステージ10クラス
        /// </summary>
        [StagePlayCheckAttribute.Area10]
        public sealed class Area10 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                // Stage 10 spawns 28 enemies between frames 10 and 600. The opening Enemy6 trio
                // sits 40 apart, from 40 to 120.
                if (Time == 10)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy6>(500, 120);
                }
                else if (Time == 60)
                {
                    // The Enemy7 trio continues 40 apart from 140 to 220, 50 frames after the
                    // Enemy6 trio.
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 140);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 180);
                    EnemyState.AddEnemy<EnemyState.Enemy7>(500, 220);
                }
                else if (Time == 110)
                {
                    // The Enemy8 pair continues the same 40 spacing at 240 and 280.
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 240);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 280);
                }
                else if (Time == 160)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 20);
                    // Enemy10 first appears in this file here, in a pair with an Enemy9 100 below
                    // it.
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 120);
                }
                else if (Time == 210)
                {
                    // Same Enemy9 and Enemy10 pairing as frame 160, shifted 140 higher.
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 260);
                }
                else if (Time == 260)
                {
                    // From frame 260 to 600 each step adds a pair every 50 frames, except the
                    // 40-frame gap from 260 to 300.
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 70);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 170);
                }
                else if (Time == 300)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 50);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 150);
                }
                else if (Time == 350)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 50);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 150);
                }
                else if (Time == 400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy8>(500, 200);
                }
                else if (Time == 450)
                {
                    // The Enemy10 pair at 150 and 200 reuses the spots the Enemy8 pair took at
                    // frame 400.
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 150);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 200);
                }
                else if (Time == 500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 250);
                }
                else if (Time == 550)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 50);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 150);
                }
                else if (Time == 600)
                {
                    // Frame 600 is the last spawn, so the clear check starts at 601.
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 100);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 250);
                }
                else if (Time > 600)
                {
                    // StageClearAct runs every frame after 600 until the enemy list is empty.
                    StageClearAct();
                }
            }
        }

        /// <summary>
        /// ステージ11クラス
        /// </summary>
        [StagePlayCheckAttribute.Area11]
        public sealed class Area11 : StagePartFuncBase
        {
            /// <summary>
            /// パートを更新する
            /// </summary>
            protected override void UpdataPart()
            {
                if (Time == 10)
                {
                    // Enemy11 first appears in this file here. Stage 11 spawns 36 enemies between
                    // frames 10 and 600. The first three steps add 1, 2 and 3 Enemy11 with second
                    // arguments rising by 40 from 40 to 240.
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 40);
                }
                else if (Time == 50)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 120);
                }
                else if (Time == 100)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 240);
                }
                else if (Time == 150)
                {
                    // Frames 150 and 200 repeat the Enemy11 layout of frames 50 and 100 as full
                    // trios: 40–120, then 160–240.
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 120);
                }
                else if (Time == 200)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 240);
                }
                else if (Time == 250)
                {
                    // From frame 250 the trios alternate between the lower spots 40/80/120 and the
                    // upper spots 160/200/240. Each trio puts one type in the middle, with a
                    // different type on both sides.
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 120);
                }
                else if (Time == 300)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 240);
                }
                else if (Time == 350)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 120);
                }
                else if (Time == 400)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 160);
                    // Enemy12 first appears in this file here, and only here and at frame 500,
                    // always in the middle spot at 200 with Enemy10 on both sides.
                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 240);
                }
                else if (Time == 450)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 120);
                }
                else if (Time == 500)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy12>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy10>(500, 240);
                }
                else if (Time == 550)
                {
                    // The closing steps return to plain trios, Enemy11 on the lower spots and then
                    // Enemy9 on the upper spots at frame 600.
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 40);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 80);
                    EnemyState.AddEnemy<EnemyState.Enemy11>(500, 120);
                }
                else if (Time == 600)
                {
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 160);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 200);
                    EnemyState.AddEnemy<EnemyState.Enemy9>(500, 240);
                }
                else if (Time > 600)
                {
                    // Frame 600 is the last spawn, so StageClearAct runs from 601 until the enemy
                    // list is empty.
                    StageClearAct();
                }
            }
        }
    }
}
