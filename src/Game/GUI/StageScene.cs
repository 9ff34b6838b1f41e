/*
 * Runs one stage of play. The constructor sets up the level through the StagePart singleton. Each
 * event updates the level, then the player, enemies, player shots and enemy shots, in that order.
 * Each render draws the HP, power and gold text first, then the same objects in that order. All
 * game state lives in shared singletons and static lists, not in the scene itself.
 */
using MiniShooting2.Game.Input;
using MiniShooting2.Game.State;
using SharpDX;
using System.Collections.Generic;

namespace MiniShooting2.Game.GUI
{
    /// <summary>
    /// ステージのロードシーン
    /// </summary>
    internal sealed class StageScene : Scene
    {
        /// <summary>
        /// ステージのロードシーン
        /// </summary>
        internal StageScene(StageList stage)
        {
            StagePart.Instance.InitLevel(stage);
        }

        internal override void OnEvent(MouseEvent mouseEvent)
        {
            // The level is updated first, with this scene's Display, before any player, enemy or
            // shot is updated.
            StagePart.Instance.UpdataLevel(this.Display);

            PlayerState.Instance.Updata(mouseEvent);

            // Count is read again on every pass, so entries added to a list during an update are
            // also updated in this pass.
            for (int i = 0; i < EnemyState.List.Count; i++)
            {
                EnemyState.List[i].Updata();
            }

            for (int i = 0; i < PlayerShotState.List.Count; i++)
            {
                PlayerShotState.List[i].Updata();
            }

            for (int i = 0; i < EnemyShotState.List.Count; i++)
            {
                EnemyShotState.List[i].Updata();
            }
        }

        internal override void OnRender(DisplayRenderer dr)
        {
            this.RenderPlayerState(dr);

            PlayerState.Instance.Render(dr);
            for (int i = 0; i < EnemyState.List.Count; i++)
            {
                EnemyState.List[i].Render(dr);
            }
            for (int i = 0; i < PlayerShotState.List.Count; i++)
            {
                PlayerShotState.List[i].Render(dr);
            }
            for (int i = 0; i < EnemyShotState.List.Count; i++)
            {
                EnemyShotState.List[i].Render(dr);
            }
        }

        /// <summary>
        /// プレイヤー情報を描く
        /// </summary>
        private void RenderPlayerState(DisplayRenderer dr)
        {
            // The three status lines share x 10 and sit at y 10, 30 and 50, so they are 20 pixels
            // apart.
            dr.DrawSmallText("HP " + PlayerState.Instance.NowHp, Color.Lime, 10, 10);
            dr.DrawSmallText("力 " + PlayerState.Instance.Power, Color.Lime, 10, 30);
            dr.DrawSmallText("金 " + PlayerState.Instance.Gold, Color.Lime, 10, 50);
        }
    }
}
