/*
 * Builds the level-select screen as a Scene. The constructor creates a save button, a back button,
 * a button that cycles the enemy setting, two page-move buttons, and five stage buttons for the
 * page held in StagePlayProgress.Page. OnEvent passes each mouse event to these buttons. A button
 * under the cursor whose left-button state is StartPress runs its callback. The page callbacks
 * change the page, rebuild the stage buttons and show the save button again. The save callback
 * saves GameData and hides the save button. Choosing a stage that passes its play check clears the
 * enemy and shot lists and swaps Display.Scene for a StageScene.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SharpDX;
using MiniShooting2.Game.State;
using MiniShooting2.Game.Input;
using MiniShooting2.Game.Data;

namespace MiniShooting2.Game.GUI
{
    sealed class LevelSelectScene : Scene
    {
        /// <summary>
        /// SelectSaveButton hides this button after a save, and either page callback makes it
        /// visible again.
        /// </summary>
        SaveButton saveButton;
        BackButton backButton;
        EnemyStateChangeButton enemyStateButton;

        PageMoveButton prevButton;
        PageMoveButton nextButton;
            
        /// <summary>
        /// Holds five buttons for the current page. It is replaced by a new list on a page change,
        /// and OnEvent and OnRender iterate whichever list is current when they run.
        /// </summary>
        List<StagePlayButton> stageButton;

        internal LevelSelectScene()
        {
            enemyStateButton = CreateStateChangeButton();
            saveButton = CreateSaveButton();
            // Clicking at (430, 10) sets Display.Scene to a new PlayerStateViewScene, leaving this
            // scene.
            backButton = BackButton.Create(430, 10, () => Display.Scene = new PlayerStateViewScene());

            prevButton = PageMoveButton.CreatePrevButton(SelectPagePrevButton);
            nextButton = PageMoveButton.CreateNextButton(SelectPageNextButton);
            // Starts from the page currently stored in StagePlayProgress.Page rather than from a
            // fixed first page.
            stageButton = StagePlayButton.CreateList(StagePlayProgress.Page, SelectStagePlayButton);
        }

        #region 敵のランクを変えるボタン

        /// <summary>
        /// The click handler captures the local button, advances the enemy setting in
        /// StagePlayProgress and then re-reads the label, so the text drawn matches the setting
        /// just chosen.
        /// </summary>
        EnemyStateChangeButton CreateStateChangeButton()
        {
            EnemyStateChangeButton button = new EnemyStateChangeButton();
            button.Point = new Point(100, 260);
            button.Text = StagePlayProgress.GetEnemyStateText();

            button.SelectEvent = () =>
            {
                StagePlayProgress.NextEnemyStatePercent();
                button.Text = StagePlayProgress.GetEnemyStateText();
            };

            return button;
        }

        /// <summary>
        /// A text button with an 80x20 hit box whose top-left corner is Point. Its only state is
        /// the label, the position, the hover flag and the callback.
        /// </summary>
        sealed class EnemyStateChangeButton
        {
            internal string Text { get; set; }
            internal Point Point { get; set; }
            internal bool IsSelected { get; private set; }
            internal System.Action SelectEvent;
            /// <summary>
            /// Recomputes the hover flag from the cursor on each event. SelectEvent runs only when
            /// the cursor is inside and the left button reports StartPress.
            /// </summary>
            public void Updata(MouseEvent mouseEvent)
            {
                RectangleF rect = new RectangleF(Point.X, Point.Y, 80, 20);

                IsSelected = rect.Contains(mouseEvent.NowPoint);
                if (IsSelected && mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                {
                    SelectEvent();
                }
            }
            /// <summary>
            /// Hovered buttons draw yellow and others draw lime. The Render methods of all the
            /// button classes here follow this scheme.
            /// </summary>
            internal void Render(DisplayRenderer dr)
            {
                if (IsSelected)
                {
                    dr.DrawSmallText(Text, Color.Yellow, Point.X, Point.Y);
                }
                else
                {
                    dr.DrawSmallText(Text, Color.Lime, Point.X, Point.Y);
                }
            }
        }

        #endregion

        /// <summary>
        /// Rebuilds the stage buttons for the new page. For example, going from page 1 to page 0
        /// replaces stages 5 to 9 with stages 0 to 4.
        /// </summary>
        void SelectPagePrevButton()
        {
            saveButton.IsVisible = true;
            StagePlayProgress.Page--;
            stageButton = StagePlayButton.CreateList(StagePlayProgress.Page, SelectStagePlayButton);
        }
        void SelectPageNextButton()
        {
            saveButton.IsVisible = true;
            StagePlayProgress.Page++;
            stageButton = StagePlayButton.CreateList(StagePlayProgress.Page, SelectStagePlayButton);
        }
        /// <summary>
        /// A stage that fails IsCheck is ignored. For a playable stage, the player state is reset
        /// and the enemy, player-shot and enemy-shot lists are emptied before StageScene is built,
        /// so the new stage does not start with entries left in those lists.
        /// </summary>
        void SelectStagePlayButton(StagePlayButton button)
        {
            if (button.LevelEnum.GetAtt().IsCheck())
            {
                PlayerState.Instance.InitStagePlayBefore();
                EnemyState.List.Clear();
                PlayerShotState.List.Clear();
                EnemyShotState.List.Clear();

                Display.Scene = new StageScene(button.LevelEnum);
            }
        }
        /// <summary>
        /// Places the label at (430, 270), with SelectSaveButton as the handler that receives the
        /// button itself.
        /// </summary>
        SaveButton CreateSaveButton()
        {
            return new SaveButton() { Text = "保存", X = 430, Y = 270, SelectEvent = SelectSaveButton };
        }

        /// <summary>
        /// Hiding the button also disables it, because SaveButton.Updata never marks a hidden
        /// button as hovered.
        /// </summary>
        void SelectSaveButton(SaveButton button)
        {
            GameData.Instance.Save();
            button.IsVisible = false;
        }
        /// <summary>
        /// The page buttons are updated before the stage loop. If a page change fires here, the
        /// foreach below already iterates the newly built list for this event.
        /// </summary>
        internal override void OnEvent(MouseEvent mouseEvent)
        {
            saveButton.Updata(mouseEvent);
            backButton.Updata(mouseEvent);
            enemyStateButton.Updata(mouseEvent);

            prevButton.Updata(mouseEvent, Display);
            nextButton.Updata(mouseEvent, Display);

            foreach (StagePlayButton button in stageButton)
            {
                button.Updata(mouseEvent);
            }
        }
        /// <summary>
        /// The page number is drawn at (100, 10), followed by each button.
        /// </summary>
        internal override void OnRender(DisplayRenderer dr)
        {
            dr.DrawSmallText(StagePlayProgress.Page + "ページ目", Color.Lime, 100, 10);
            saveButton.Render(dr);
            backButton.Render(dr);
            prevButton.Render(dr);
            nextButton.Render(dr);
            enemyStateButton.Render(dr);

            foreach (StagePlayButton button in stageButton)
            {
                button.Render(dr);
                // Only a hovered stage whose attribute has IsClear set adds the cleared label at
                // (400, 100). With no stage hovered, nothing is drawn there.
                if (button.IsSelected && button.LevelEnum.GetAtt().IsClear)
                {
                    dr.DrawSmallText("クリア済み", Color.Lime, 400, 100);
                }
            }
        }


        /// <summary>
        /// A save label with a 40x20 hit box at X, Y. It starts visible.
        /// </summary>
        sealed class SaveButton
        {
            internal string Text;
            internal int X;
            internal int Y;
            internal Action<SaveButton> SelectEvent;

            internal bool IsVisible;
            internal bool IsSelect;

            internal SharpDX.RectangleF Rect { get { return new RectangleF(X, Y, 40, 20); } }
            internal SaveButton()
            {
                IsVisible = true;
            }
            internal void Updata(MouseEvent mouseEvent)
            {
                // IsSelect is false whenever IsVisible is false, so the early return also covers a
                // hidden button.
                IsSelect = IsVisible && Rect.Contains(mouseEvent.NowPoint);
                if (!IsSelect) return;

                if (mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                {
                    SelectEvent(this);
                }
            }
            internal void Render(DisplayRenderer dr)
            {
                if (IsVisible)
                {
                    Color color = Color.Lime;
                    if (IsSelect) color = Color.Yellow;
                    dr.DrawSmallText(Text, color, X, Y);
                }
            }
        }


        /// <summary>
        /// The private constructor forces creation through Create, which sets the position and
        /// callback together.
        /// </summary>
        sealed class BackButton
        {
            public int X, Y;
            public Action SelectEvent;
            internal bool IsSelect;
            public static BackButton Create(int x, int y, Action selectEvent)
            {
                return new BackButton() { X = x, Y = y, SelectEvent = selectEvent };
            }
            internal SharpDX.RectangleF Rect { get { return new RectangleF(X, Y, 40, 20); } }
            private BackButton() { }
            internal void Updata(MouseEvent mouseEvent)
            {
                // Unlike SaveButton, there is no visibility check here, so the back button always
                // responds.
                IsSelect = Rect.Contains(mouseEvent.NowPoint);
                if (!IsSelect) return;

                if (mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                {
                    SelectEvent();
                }
            }
            public void Render(DisplayRenderer dr)
            {
                Color color = Color.Lime;
                if (IsSelect) color = Color.Yellow;
                dr.DrawSmallText("戻る", color, X, Y);
            }
        }
        /// <summary>
        /// A page arrow at one of two fixed positions: prev at (50, 130) or next at (200, 130).
        /// </summary>
        sealed class PageMoveButton
        {
            internal static PageMoveButton CreatePrevButton(System.Action selectEvent)
            {
                return new PageMoveButton() { Text = "前", Point = new Point(50, 130), SelectEvent = selectEvent };
            }
            internal static PageMoveButton CreateNextButton(System.Action selectEvent)
            {
                return new PageMoveButton() { Text = "次", Point = new Point(200, 130), SelectEvent = selectEvent };
            }

            internal string Text { get; private set; }
            internal Point Point { get; private set; }
            internal bool IsSelected { get; private set; }


            internal System.Action SelectEvent;

            private PageMoveButton() { }
            public void Updata(MouseEvent mouseEvent, Display display)
            {
                // The hit box is a 20x20 cell grown by 4 on each side. For prev at (50, 130), it
                // spans x 46 to 74 and y 126 to 154.
                IsSelected = new RectangleF(Point.X - 4, Point.Y - 4, 20 + 8, 20 + 8).Contains(mouseEvent.NowPoint);

                if (IsSelected && mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                {
                    SelectEvent();
                }
            }
            internal void Render(DisplayRenderer dr)
            {
                if (IsSelected)
                {
                    dr.DrawSmallText(Text, Color.Yellow, Point.X, Point.Y);
                }
                else
                {
                    dr.DrawSmallText(Text, Color.Lime, Point.X, Point.Y);
                }
            }

        }
        sealed class StagePlayButton
        {
            /// <summary>
            /// Button i on a page maps to stage page * 5 + i and sits at y = 50 + i * 40. For
            /// example, page 2 gives stages 10 to 14 at y 50, 90, 130, 170 and 210. An unlocked
            /// stage with Level 10 is labelled with the number 11, and a locked one gets the locked
            /// label.
            /// </summary>
            public static List<StagePlayButton> CreateList(int page, Action<StagePlayButton> selectEvent)
            {
                List<StagePlayButton> list = new List<StagePlayButton>();
                for (int i = 0; i < 5; i++)
                {
                    var button = new StagePlayButton();
                    StageList number = (StageList)(page * 5 + i);

                    button.Point = new Point(100, 50 + i * 40);
                    button.SelectEvent = selectEvent;
                    button.Level = (int)number;

                    if (number.GetAtt().IsCheck())
                    {
                        button.Text = "レベル " + (button.Level + 1);
                    }
                    else
                    {
                        button.Text = "挑戦不可";
                    }
                    list.Add(button);
                }
                return list;
            }
            internal int Level { get; private set; }
            internal string Text { get; private set; }
            internal Point Point { get; private set; }

            /// <summary>
            /// Converts the stored int back to the enum, so callers can reach GetAtt and the
            /// stage's play check.
            /// </summary>
            internal StageList LevelEnum { get { return (StageList)Level; } }
            internal bool IsSelected { get; private set; }

            internal Action<StagePlayButton> SelectEvent;
            // インスタンス化できない
            private StagePlayButton() { }


            public void Updata(MouseEvent mouseEvent)
            {
                // The hit box is 80x20, the same as the enemy-setting button. There is no padding,
                // unlike the page arrows.
                IsSelected = new RectangleF(Point.X, Point.Y, 80, 20).Contains(mouseEvent.NowPoint);

                if (IsSelected && mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                {
                    SelectEvent(this);
                }
            }
            internal void Render(DisplayRenderer dr)
            {
                if (IsSelected)
                {
                    dr.DrawSmallText(Text, Color.Yellow, Point.X, Point.Y);
                }
                else
                {
                    dr.DrawSmallText(Text, Color.Lime, Point.X, Point.Y);
                }
            }
        }
       
    }
}
