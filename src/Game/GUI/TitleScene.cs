/*
 * Shows the title screen: a title bitmap and two text menu entries, one for a new game and one for
 * loading saved data. Every mouse event goes to both entries. Each entry recomputes its hover
 * state and runs its select action when a left press starts inside its box. Both actions end by
 * replacing the display's scene with the player state view. Rendering draws the bitmap first, so
 * the entries' text lands on top.
 */
using MiniShooting2.Game.Data;
using MiniShooting2.Game.Input;
using SharpDX;
using System;

namespace MiniShooting2.Game.GUI
{
    sealed class TitleScene : Scene
    {
        TextMenu newGame;
        TextMenu loadGame;

        internal TitleScene()
        {
            newGame = CreateNewGame();
            loadGame = CreateLoadGame();
        }

        private TextMenu CreateNewGame()
        {
            return new TextMenu()
            {
                Text = "はじめから",
                Point = new Point(200, 180),
                SelectEvent = () => this.SelectNewGame(),
            };
        }

        void SelectNewGame()
        {
            // Resets the game data before the scene changes, so the new game starts from defaults.
            GameData.Instance.Init();

            this.Display.Scene = new PlayerStateViewScene();
        }

        private TextMenu CreateLoadGame()
        {
            return new TextMenu()
            {
                Text = "つづきから",
                Point = new Point(200, 250),
                SelectEvent = () => this.SelectLoadGame(),
            };
        }

        void SelectLoadGame()
        {
            // The scene changes only when loading reports success; otherwise the title screen
            // stays up.
            if (GameData.Instance.Load())
            {
                this.Display.Scene = new PlayerStateViewScene();
            }
        }

        internal override void OnEvent(MouseEvent mouseEvent)
        {
            newGame.Updata(mouseEvent);
            loadGame.Updata(mouseEvent);
        }

        internal override void OnRender(DisplayRenderer dr)
        {
            dr.DrawBitmap(BitmapResource.Title, Direction.Right, 80, 10);

            newGame.Render(dr);
            loadGame.Render(dr);
        }

        sealed class TextMenu
        {
            internal string Text;
            internal Point Point;
            internal Action SelectEvent;

            internal bool IsSelect { get; private set; }

            /// <summary>
            /// The hit box is a fixed 80 by 20 from Point, independent of how long Text is.
            /// </summary>
            internal RectangleF Rect { get { return new RectangleF(Point.X, Point.Y, 80, 20); } }

            internal void Render(DisplayRenderer dr)
            {
                Color color = Color.Lime;
                if (this.IsSelect)
                {
                    // Lime normally, yellow while the cursor is over the entry.
                    color = Color.Yellow;
                }

                dr.DrawSmallText(Text, color, Point.X, Point.Y);
            }

            internal void Updata(MouseEvent mouseEvent)
            {
                //カーソルの矩形が座標内にあるかどうか
                this.IsSelect = Rect.Contains(mouseEvent.NowPoint);

                if (IsSelect)
                {
                    // Only the frame a press starts counts, so holding the button does not select
                    // the entry repeatedly.
                    if (mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                    {
                        //押されていたらイベント実行
                        this.SelectEvent();
                    }
                }
            }
        }
    }
}
