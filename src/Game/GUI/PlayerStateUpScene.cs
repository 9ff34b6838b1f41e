/*
 * Lets the player spend gold on maximum HP and power. The constructor builds two columns of six
 * StateUpButtons each: five fixed-step buttons that cost 100 gold per point, and one that spends
 * as much gold as possible at 100 per point. It also adds a save button and a back button. Each
 * frame, OnEvent passes the mouse to every button; a button marks itself selected when the cursor
 * is inside its rectangle and calls its SelectEvent on a left-button StartPress. OnRender draws
 * the stats, then the buttons, yellow when selected. Every successful purchase changes the shared
 * PlayerState and shows the save button again.
 */
using MiniShooting2.Game.Input;
using MiniShooting2.Game.State;
using SharpDX;
using System.Collections.Generic;

namespace MiniShooting2.Game.GUI
{
    /// <summary>
    /// プレイヤーのステータスアップシーン
    /// </summary>
    internal sealed class PlayerStateUpScene : Scene
    {
        /// <summary>
        /// ステータスアップボタンクラス
        /// </summary>
        private sealed class StateUpButton
        {
            /// <summary>
            /// UpNum is the amount added per purchase and Price the gold charged for it; the limit
            /// buttons use only Price, as a per-point rate.
            /// </summary>
            internal readonly int UpNum;
            internal readonly int Price;
            internal string Text;
            internal int X;
            internal int Y;
            internal Size2 Size;

            /// <summary>
            /// Must be assigned before the first Updata, because it is invoked without a null
            /// check.
            /// </summary>
            internal System.Action<StateUpButton> SelectEvent;
            internal bool IsSelect;


            /// <summary>
            /// Rebuilt on every read from the current X, Y and Size, so a moved or resized button
            /// is hit-tested at its new place on the next update.
            /// </summary>
            internal RectangleF Rect { get { return new RectangleF(this.X, this.Y, this.Size.Width, this.Size.Height); } }

            internal StateUpButton(int upNum, int price)
            {
                this.UpNum = upNum;
                this.Price = price;
            }

            internal void Updata(MouseEvent mouseEvent)
            {
                // Recomputed on every call, so it reflects only the latest cursor position; Render
                // reads it to choose the highlight colour.
                this.IsSelect = this.Rect.Contains(mouseEvent.NowPoint);

                if (!this.IsSelect)
                {
                    return;
                }

                // Only the StartPress state of the left button fires the handler; other states of
                // that button do nothing.
                if (mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                {
                    this.SelectEvent.Invoke(this);
                }
            }

            internal void Render(DisplayRenderer dr)
            {
                var color = Color.Lime;

                if (this.IsSelect)
                {
                    color = Color.Yellow;
                }

                dr.DrawSmallText(this.Text, color, this.X, this.Y);
            }
        }

        /// <summary>
        /// 保存ボタンクラス
        /// </summary>
        private sealed class SaveButton
        {
            internal string Text;
            internal int X;
            internal int Y;

            internal System.Action<SaveButton> SelectEvent;
            internal bool IsVisible;
            internal bool IsSelect;


            /// <summary>
            /// The hit area is a fixed 40 by 20, whatever the text length.
            /// </summary>
            internal RectangleF Rect { get { return new RectangleF(this.X, this.Y, 40, 20); } }

            internal SaveButton()
            {
                // Starting visible means the save button shows as soon as the scene opens.
                this.IsVisible = true;
            }

            internal void Updata(MouseEvent mouseEvent)
            {
                // While hidden, IsSelect is forced to false, so the button neither highlights nor
                // reacts to clicks.
                this.IsSelect = this.IsVisible && this.Rect.Contains(mouseEvent.NowPoint);

                if (!this.IsSelect)
                {
                    return;
                }

                if (mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                {
                    this.SelectEvent.Invoke(this);
                }
            }

            internal void Render(DisplayRenderer dr)
            {
                // A hidden button draws nothing, matching its disabled hit test.
                if (this.IsVisible)
                {
                    var color = Color.Lime;

                    if (this.IsSelect)
                    {
                        color = Color.Yellow;
                    }

                    dr.DrawSmallText(this.Text, color, this.X, this.Y);
                }
            }
        }

        /// <summary>
        /// 戻るボタンクラス
        /// </summary>
        private sealed class BackButton
        {
            public int X;
            public int Y;

            public System.Action SelectEvent;
            internal bool IsSelect;


            /// <summary>
            /// Create is the only way to build a BackButton, because its constructor is private.
            /// </summary>
            public static BackButton Create(int x, int y, System.Action selectEvent)
            {
                var button = new BackButton();

                button.X = x;
                button.Y = y;
                button.SelectEvent = selectEvent;

                return button;
            }

            internal RectangleF Rect { get { return new RectangleF(this.X, this.Y, 40, 20); } }

            private BackButton() { }

            internal void Updata(MouseEvent mouseEvent)
            {
                this.IsSelect = this.Rect.Contains(mouseEvent.NowPoint);

                if (!this.IsSelect)
                {
                    return;
                }

                if (mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
                {
                    this.SelectEvent.Invoke();
                }
            }

            public void Render(DisplayRenderer dr)
            {
                var color = Color.Lime;

                if (this.IsSelect)
                {
                    color = Color.Yellow;
                }

                dr.DrawSmallText("戻る", color, this.X, this.Y);
            }
        }

        /// <summary>
        /// Hidden by SelectSaveButton, and shown again by every successful purchase handler.
        /// </summary>
        private SaveButton saveButton;

        /// <summary>
        /// 戻るボタン
        /// </summary>
        private BackButton backButton;

        /// <summary>
        /// マックスHPアップボタンのリスト
        /// </summary>
        private List<StateUpButton> hpUpButtonList = new List<StateUpButton>();

        /// <summary>
        /// パワーアップボタンのリスト
        /// </summary>
        private List<StateUpButton> powerUpButtonList = new List<StateUpButton>();

        /// <summary>
        /// プレイヤーのステータスアップシーン
        /// </summary>
        internal PlayerStateUpScene()
        {
            this.saveButton = this.CreateSaveButton();
            // Going back sets a new PlayerStateViewScene on the display, which also unloads all
            // bitmap resources through the Scene setter.
            this.backButton = BackButton.Create(430, 10, () => { this.Display.Scene = new PlayerStateViewScene(); });

            // Rows are 30 pixels apart starting at y 60, with the step growing tenfold per row;
            // for example, the step-10 button sits at y 90 and costs 1000 gold. The limit button
            // takes the last row at y 210.
            this.hpUpButtonList.Add(CreateHpUpButton(1, 60));
            this.hpUpButtonList.Add(CreateHpUpButton(10, 90));
            this.hpUpButtonList.Add(CreateHpUpButton(100, 120));
            this.hpUpButtonList.Add(CreateHpUpButton(1000, 150));
            this.hpUpButtonList.Add(CreateHpUpButton(10000, 180));
            this.hpUpButtonList.Add(this.CreateHpLimitUpButton(210));

            this.powerUpButtonList.Add(CreatePowerUpButton(1, 60));
            this.powerUpButtonList.Add(CreatePowerUpButton(10, 90));
            this.powerUpButtonList.Add(CreatePowerUpButton(100, 120));
            this.powerUpButtonList.Add(CreatePowerUpButton(1000, 150));
            this.powerUpButtonList.Add(CreatePowerUpButton(10000, 180));
            this.powerUpButtonList.Add(this.CreatePowerLimitUpButton(210));
        }

        /// <summary>
        /// マックスHPアップボタンの生成
        /// </summary>
        /// <param name="num">アップ値</param>
        private StateUpButton CreateHpUpButton(int num, int y)
        {
            // The price is linear in the step: num 1 costs 100 and num 10000 costs 1000000.
            int price = 100 * num;

            var button = new StateUpButton(num, price);
            button.Text = num + " Up " + price + " 金";
            // The width is 10 pixels per character: "10 Up 1000 金" has 12 characters, which gives
            // a hit area of 120 by 20.
            button.Size = new Size2(button.Text.Length * 10, 20);
            button.X = 10;
            button.Y = y;

            button.SelectEvent = this.SelectHpUpButton;

            return button;
        }

        /// <summary>
        /// マックスHPアップボタンを押した時の処理
        /// </summary>
        private void SelectHpUpButton(StateUpButton button)
        {
            var player = PlayerState.Instance;
            // When gold is short, nothing changes, and the save button keeps its current
            // visibility.
            if (player.Gold >= button.Price)
            {
                player.MaxHp += button.UpNum;
                player.Gold -= button.Price;
                this.saveButton.IsVisible = true;
            }
        }

        /// <summary>
        /// マックスHP限界アップボタンの生成
        /// </summary>
        private StateUpButton CreateHpLimitUpButton(int y)
        {
            // SelectHpLimitUpButton never reads upNum; only price matters, as the cost of each
            // point.
            int upNum = 1;
            int price = 100;

            var button = new StateUpButton(upNum, price);
            button.Text = "限界まで上げる";
            // Seven characters at 15 pixels each give a width of 105.
            button.Size = new Size2(button.Text.Length * 15, 20);
            button.X = 10;
            button.Y = y;

            button.SelectEvent = this.SelectHpLimitUpButton;

            return button;
        }

        /// <summary>
        /// マックスHP限界アップボタンを押した時の処理
        /// </summary>
        private void SelectHpLimitUpButton(StateUpButton button)
        {
            var player = PlayerState.Instance;
            if (player.Gold >= button.Price)
            {
                // Buys as many points as gold allows; with 350 gold and whole-number division, num
                // is 3, MaxHp grows by 3 and 50 gold remains.
                var num = player.Gold / button.Price;
                player.MaxHp += num;
                player.Gold -= num * button.Price;
                this.saveButton.IsVisible = true;
            }
        }

        /// <summary>
        /// パワーアップボタンの生成
        /// </summary>
        /// <param name="num">アップ値</param>
        private StateUpButton CreatePowerUpButton(int num, int y)
        {
            // Same pricing and sizing as the HP buttons, placed in the column at x 200.
            int price = 100 * num;

            var button = new StateUpButton(num, price);
            button.Text = num + " Up " + price + " 金";
            button.Size = new Size2(button.Text.Length * 10, 20);
            button.X = 200;
            button.Y = y;

            button.SelectEvent = this.SelectPowerUpButton;

            return button;
        }

        /// <summary>
        /// パワーアップボタンを押した時の処理
        /// </summary>
        private void SelectPowerUpButton(StateUpButton button)
        {
            var player = PlayerState.Instance;
            if (player.Gold >= button.Price)
            {
                player.Power += button.UpNum;
                player.Gold -= button.Price;
                this.saveButton.IsVisible = true;
            }
        }

        /// <summary>
        /// パワー上限アップボタンの生成
        /// </summary>
        private StateUpButton CreatePowerLimitUpButton(int y)
        {
            int upNum = 1;
            int price = 100;

            var button = new StateUpButton(upNum, price);
            button.Text = "限界まで上げる";
            button.Size = new Size2(button.Text.Length * 15, 20);
            button.X = 200;
            button.Y = y;

            button.SelectEvent = this.SelectPowerLimitUpButton;

            return button;
        }

        /// <summary>
        /// パワー上限アップボタンを押した時の処理
        /// </summary>
        private void SelectPowerLimitUpButton(StateUpButton button)
        {
            var player = PlayerState.Instance;
            if (player.Gold >= button.Price)
            {
                // Same bulk purchase as the HP limit button, applied to Power: 300 gold gives num
                // 3 and leaves 0 gold.
                var num = player.Gold / button.Price;
                player.Power += num;
                player.Gold -= num * button.Price;
                this.saveButton.IsVisible = true;
            }
        }

        /// <summary>
        /// 保存ボタンの生成
        /// </summary>
        private SaveButton CreateSaveButton()
        {
            return new SaveButton()
            {
                Text = "保存",
                X = 430,
                Y = 270,

                SelectEvent = this.SelectSaveButton,
            };
        }

        /// <summary>
        /// 保存ボタンを押した時の処理
        /// </summary>
        private void SelectSaveButton(SaveButton button)
        {
            // Hiding the button after saving keeps it hidden until the next change shows it again.
            Data.GameData.Instance.Save();
            button.IsVisible = false;
        }


        /// <summary>
        /// The back button is updated last, so if it switches scenes, every other button has
        /// already handled this frame's mouse event.
        /// </summary>
        internal override void OnEvent(MouseEvent mouseEvent)
        {
            this.saveButton.Updata(mouseEvent);
            foreach (var button in this.hpUpButtonList)
            {
                button.Updata(mouseEvent);
            }
            foreach (var button in this.powerUpButtonList)
            {
                button.Updata(mouseEvent);
            }
            this.backButton.Updata(mouseEvent);
        }

        internal override void OnRender(DisplayRenderer dr)
        {
            // The stats text is drawn before the buttons, so the buttons draw over any overlapping
            // text.
            this.RenderPlayerState(dr);
            foreach (var button in this.hpUpButtonList)
            {
                button.Render(dr);
            }
            foreach (var button in this.powerUpButtonList)
            {
                button.Render(dr);
            }

            this.saveButton.Render(dr);
            this.backButton.Render(dr);
        }

        /// <summary>
        /// プレイヤー情報を描く
        /// </summary>
        private void RenderPlayerState(DisplayRenderer dr)
        {
            var color = Color.Lime;

            dr.DrawSmallText("ステータス", color, 40, 10);
            dr.DrawSmallText("Hp " + PlayerState.Instance.MaxHp, color, 10, 30);
            dr.DrawSmallText("力 " + PlayerState.Instance.Power, color, 200, 30);
            // Gold is drawn at the bottom left, on the same row as the save button at y 270.
            dr.DrawSmallText("金 " + PlayerState.Instance.Gold, color, 10, 270);
        }

    }
}
