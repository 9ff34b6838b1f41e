/*
 * Menu screen that shows the player's current stats and offers a save action plus three buttons
 * that each switch to another scene. On every mouse event the scene passes the event to its
 * buttons. Each button recomputes hover from the cursor position and acts on the update where a
 * left press starts. On every render it draws the stat lines, the menu label and the buttons,
 * highlighting whichever one the cursor is over. Scenes change by assigning a new scene object to
 * Display.Scene from inside a button's callback.
 */
using MiniShooting2.Game.Data;
using MiniShooting2.Game.Input;
using MiniShooting2.Game.State;
using SharpDX;
using System.Collections.Generic;
using System.Linq;

namespace MiniShooting2.Game.GUI
{
    sealed class PlayerStateViewScene : Scene
    {
        SaveButton saveButton;
        /// <summary>
        /// Holds three entries stacked at y 100, 130 and 160 with height 20, so their hit
        /// rectangles are 10 pixels apart and never overlap.
        /// </summary>
        List<MenuChangeButton> menuChangeButtonList;

        internal PlayerStateViewScene()
        {
            saveButton = new SaveButton();
            menuChangeButtonList = new List<MenuChangeButton>();
            // Insertion order only sets update and draw order; each Create method fixes the
            // button's position.
            menuChangeButtonList.Add(CreateStateUpButton());
            menuChangeButtonList.Add(CreateWeaponBuyButton());
            menuChangeButtonList.Add(CreateLevelSelectButton());
        }

        MenuChangeButton CreateStateUpButton()
        {
            // Hit area is 100 by 20 starting at (340, 100), and the label is drawn at that
            // top-left corner.
            return new MenuChangeButton("ステータスUp", 340, 100, 100, 20, SelectStateUpButton);
        }

        /// <summary>
        /// ステータス購入ボタン選択
        /// </summary>
        void SelectStateUpButton()
        {
            Display.Scene = new PlayerStateUpScene();
        }
        
        MenuChangeButton CreateWeaponBuyButton()
        {
            return new MenuChangeButton("武器変更", 340, 130, 100, 20, SelectWeaponBuyButton);
        }

        /// <summary>
        /// 武器購入ボタン選択
        /// </summary>
        void SelectWeaponBuyButton()
        {
            Display.Scene = new PlayerWeaponChangeScene();
        }

        MenuChangeButton CreateLevelSelectButton()
        {
            return new MenuChangeButton("ステージ選択", 340, 160, 100, 20, SelectLevelSelectButton);
        }

        /// <summary>
        /// ステージ選択ボタン選択
        /// </summary>
        void SelectLevelSelectButton()
        {
            Display.Scene = new LevelSelectScene();
        }

        internal override void OnEvent(MouseEvent mouseEvent)
        {
            // The save button sits at (10, 260), away from the menu column, so a single cursor
            // position can select at most one button.
            saveButton.Updata(mouseEvent);
            // If a callback replaces the scene, the remaining buttons of this scene are still
            // updated in the same call.
            foreach (var op in menuChangeButtonList)
                op.Updata(mouseEvent);
        }

        internal override void OnRender(DisplayRenderer dr)
        {
            RenderPlayerStateView(dr);
            dr.DrawSmallText("・メニューリスト", Color.Lime, 340, 70);
            saveButton.Render(dr);
            foreach (var op in menuChangeButtonList)
                op.Render(dr);
        }

        /// <summary>
        /// Reads PlayerState.Instance on every frame, so changes made elsewhere show up at once;
        /// the equipment line uses the Name from the equipped item's attribute.
        /// </summary>
        void RenderPlayerStateView(DisplayRenderer dr)
        {
            dr.DrawSmallText("ステータス", Color.Lime, 10, 10);
            dr.DrawSmallText("Hp " + PlayerState.Instance.MaxHp, Color.Lime, 10, 30);
            dr.DrawSmallText("力 " + PlayerState.Instance.Power, Color.Lime, 10, 50);
            dr.DrawSmallText("金 " + PlayerState.Instance.Gold, Color.Lime, 10, 70);
            dr.DrawSmallText("装備 " + PlayerState.Instance.NowEquip.GetAtt().Name, Color.Lime, 10, 100);
        }

        sealed class SaveButton
        {
            /// <summary>
            /// Rect is rebuilt from this position on each access as a 40 by 20 area.
            /// </summary>
            internal Point Point = new Point(10, 260);
            /// <summary>
            /// Cleared after a save, which hides the button for the rest of this scene instance; a
            /// newly constructed scene starts with it visible again.
            /// </summary>
            internal bool IsVisible = true;
            internal bool IsSelect { get; private set; }
            internal RectangleF Rect { get { return new RectangleF(Point.X, Point.Y, 40, 20); } }

            internal void Updata(MouseEvent mouseEvent)
            {
                // While hidden the button never counts as selected, so it can be neither
                // highlighted nor clicked.
                IsSelect = IsVisible && Rect.Contains(mouseEvent.NowPoint);
                if (IsSelect)
                {
                    // StartPress lasts one update per press, so holding the mouse button down
                    // saves only once.
                    if (mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                    {
                        // Writes the whole game state to disk synchronously; no exception is
                        // caught here, so an I/O failure propagates out of the event handler.
                        GameData.Instance.Save();
                        IsVisible = false;
                    }
                }
            }

            internal void Render(DisplayRenderer dr)
            {
                if (IsVisible)
                {
                    var c = Color.Lime;
                    if (IsSelect)
                        c = Color.Yellow;
                    dr.DrawSmallText("保存", c, Point.X, Point.Y);
                }
            }
        }

        sealed class MenuChangeButton
        {
            public readonly string Text;
            public readonly Point Point;
            public readonly Size2 Size;
            public readonly System.Action SelectEvent;
            public bool IsSelect { get; private set; }
            public RectangleF Rect { get { return new RectangleF(Point.X, Point.Y, Size.Width, Size.Height); } }

            public MenuChangeButton(string text, int x, int y, int width, int height, System.Action selectEvent)
            {
                Text = text;
                Point = new Point(x, y);
                Size = new Size2(width, height);
                SelectEvent = selectEvent;
            }

            /// <summary>
            /// 選択状態の更新
            /// </summary>
            internal void Updata(MouseEvent mouseEvent)
            {
                // Hover comes from the cursor position alone; unlike the save button there is no
                // visibility flag.
                IsSelect = Rect.Contains(mouseEvent.NowPoint);
                if (IsSelect)
                {
                    // Uses the same one-update StartPress rule, so holding the mouse down does not
                    // fire the callback repeatedly.
                    if (mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                    {
                        SelectEvent();
                    }
                }
            }

            /// <summary>
            /// 描画
            /// </summary>
            internal void Render(DisplayRenderer dr)
            {
                var c = Color.Lime;
                if (IsSelect)
                    c = Color.Yellow;
                dr.DrawSmallText(Text, c, Point.X, Point.Y);
            }
        }
    }
}
