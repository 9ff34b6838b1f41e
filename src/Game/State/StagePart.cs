/*
 * A singleton that runs the stage currently being played. InitLevel selects the stage, creates its
 * part function and resets the wait counter, and it must run before UpdataLevel. Each UpdataLevel
 * call either advances the part or, once an end flag is set, counts frames and then returns to
 * level select.
 */
using MiniShooting2.Game.GUI;
using SharpDX;

namespace MiniShooting2.Game.State
{
    /// <summary>
    /// 実際にステージの内容を処理するステージ
    /// </summary>
    sealed class StagePart
    {
        internal StageList NowStage { get; private set; }
        /// <summary>
        /// This is replaced on each InitLevel call. Its EndFlag drives the branching in
        /// UpdataLevel.
        /// </summary>
        internal StagePartFuncBase Part { get; private set; }

        /// <summary>
        /// 背景などのステージの処理を行う矩形
        /// </summary>
        public static readonly RectangleF StageDisplayRect = new RectangleF(
            -50,
            -50,
            Display.DefaultSize.Width + 100,
            Display.DefaultSize.Height + 100
            );

        /// <summary>
        /// This counts the frames since the end flag left None.
        /// </summary>
        int waitTime = 0;


        internal static readonly StagePart Instance = new StagePart();

        private StagePart()
        {
        }

        internal void InitLevel(StageList stage)
        {
            this.NowStage = stage;
            Part = NowStage.GetAtt().CreatePartFunc();
            // Resetting to 0 means a replayed stage waits the full 50 frames again.
            this.waitTime = 0;
        }
        internal void UpdataLevel(Display display)
        {
            //クリアフラグが立つまでは通常処理
            if (Part.EndFlag == EndFlag.None)
            {
                if (!PlayerState.Instance.IsDead)
                {
                    Part.Updata();
                }
                else
                {
                    // Death becomes GameOver, so the countdown starts on the next call.
                    Part.EndFlag = EndFlag.GameOver;
                }
            }
            //クリアフラグがきたらクリア処理
            else
            {
                waitTime++;
                // Equality makes this fire once, on the 50th frame after the end. If calls
                // continue, waitTime passes 50 and the scene is not set again.
                if (waitTime == 50)
                {
                    if (Part.EndFlag == EndFlag.StageClear)
                    {
                        // Only StageClear marks the stage cleared. GameOver just returns to level
                        // select.
                        this.NowStage.GetAtt().IsClear = true;
                    }
                    display.Scene = new LevelSelectScene();
                }
            }
        }
    }

    /// <summary>
    /// ステージの終わり方
    /// </summary>
    enum EndFlag
    {
        /// <summary>
        /// None means the stage is still running.
        /// </summary>
        None,
        StageClear,
        GameOver,
    }
}
