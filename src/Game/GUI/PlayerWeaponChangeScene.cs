/*
 * A shop and equip screen for player weapons. Eight WeaponBuyButtons, each holding an index cast
 * to PlayerWeaponList, are laid out in two columns. A weapon's name, price and bought flag come
 * from PlayerWeaponListEx.GetAtt. Clicking a weapon not yet bought deducts its price from
 * PlayerState's gold and marks it bought, if the player can afford it; clicking a bought weapon
 * equips it. Each frame, OnEvent updates the save button, the back button, then the weapon
 * buttons. OnRender draws the equipped weapon and gold, the buttons, and the price of the hovered
 * weapon.
 */
using MiniShooting2.Game.Input;
using MiniShooting2.Game.State;
using SharpDX;
using System.Collections.Generic;

namespace MiniShooting2.Game.GUI
{
    /// <summary>
    /// プレイヤーの装備交換シーン
    /// </summary>
    internal sealed class PlayerWeaponChangeScene : Scene
    {
        /// <summary>
        /// 武器購入ボタン
        /// </summary>
        private sealed class WeaponBuyButton
        {
            internal int Num;
            internal int X;
            internal int Y;

            internal System.Action<WeaponBuyButton> SelectEvent;
            internal bool IsSelect;


            /// <summary>
            /// A fixed 200 by 20 area; the columns at x 10 and x 250 therefore span 10–210 and
            /// 250–450 and never overlap.
            /// </summary>
            internal RectangleF Rect { get { return new RectangleF(this.X, this.Y, 200, 20); } }

            /// <summary>
            /// A plain cast with no range check, so Num must match a defined PlayerWeaponList value
            /// before GetAtt is called with it.
            /// </summary>
            internal PlayerWeaponList Weapon { get { return (PlayerWeaponList)this.Num; } }

            internal WeaponBuyButton(int num)
            {
                this.Num = num;
            }

            internal void Updata(MouseEvent mouseEvent)
            {
                this.IsSelect = this.Rect.Contains(mouseEvent.NowPoint);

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
                var color = Color.Lime;

                var attribute = PlayerWeaponListEx.GetAtt(this.Weapon);
                string text = attribute.Name;
                // The label's suffix shows what a click will do: buy the weapon when it is not yet
                // bought, equip it once it is.
                if (!attribute.Buy)
                {
                    text += " 購入";
                }
                else
                {
                    text += " 装備";
                }

                if (this.IsSelect)
                {
                    color = Color.Yellow;
                }

                dr.DrawSmallText(text, color, this.X, this.Y);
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
            /// A fixed 40 by 20 hit area, independent of the text.
            /// </summary>
            internal RectangleF Rect { get { return new RectangleF(this.X, this.Y, 40, 20); } }

            internal SaveButton()
            {
                this.IsVisible = true;
            }

            internal void Updata(MouseEvent mouseEvent)
            {
                // While hidden, the button cannot be selected, so clicks on its area are ignored.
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


        private SaveButton saveButton;

        /// <summary>
        /// 戻るボタン
        /// </summary>
        private BackButton backButton;

        private List<WeaponBuyButton> weaponBuyButtons;

        /// <summary>
        /// プレイヤーの装備交換シーン
        /// </summary>
        internal PlayerWeaponChangeScene()
        {
            this.saveButton = this.CreateSaveButton();
            // The back action replaces the scene on the display with a new PlayerStateViewScene.
            this.backButton = BackButton.Create(430, 10, () => { this.Display.Scene = new PlayerStateViewScene(); });

            this.weaponBuyButtons = new List<WeaponBuyButton>();

            // Indices 0–4 fill the left column from y 80 in 30-pixel steps; indices 5–7 fill the
            // right column from y 80.
            this.weaponBuyButtons.Add(this.CreateWeaponBuyButton(0,	10,	80));
            this.weaponBuyButtons.Add(this.CreateWeaponBuyButton(1,	10,	110));
            this.weaponBuyButtons.Add(this.CreateWeaponBuyButton(2,	10,	140));
            this.weaponBuyButtons.Add(this.CreateWeaponBuyButton(3,	10,	170));
            this.weaponBuyButtons.Add(this.CreateWeaponBuyButton(4,	10,	200));
            this.weaponBuyButtons.Add(this.CreateWeaponBuyButton(5,	250,80));
            this.weaponBuyButtons.Add(this.CreateWeaponBuyButton(6,	250,110));
            this.weaponBuyButtons.Add(this.CreateWeaponBuyButton(7,	250,140));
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
            Data.GameData.Instance.Save();
            // The button stays hidden until a purchase or an equip shows it again.
            button.IsVisible = false;
        }

        private WeaponBuyButton CreateWeaponBuyButton(int num, int x, int y)
        {
            var button = new WeaponBuyButton(num);

            button.X = x;
            button.Y = y;

            button.SelectEvent = this.SelectWeaponBuyButton;

            return button;
        }

        private void SelectWeaponBuyButton(WeaponBuyButton button)
        {
            // Both branches read and change this attribute object directly.
            var attribute = PlayerWeaponListEx.GetAtt(button.Weapon);

            // 未購入の場合
            if (!attribute.Buy)
            {
                var player = PlayerState.Instance;
                if (player.Gold >= attribute.Price)
                {
                    player.Gold -= attribute.Price;
                    // Buying does not equip the weapon; a second click, now on the bought weapon,
                    // takes the else branch and equips it.
                    attribute.Buy = true;
                    this.saveButton.IsVisible = true;
                }
            }
            else // 購入済の場合
            {
                var player = PlayerState.Instance;
                player.NowEquip = button.Weapon;
                // Shown even when the weapon clicked is already the one equipped.
                this.saveButton.IsVisible = true;
            }
        }

        internal override void OnEvent(MouseEvent mouseEvent)
        {
            this.saveButton.Updata(mouseEvent);
            // The back button is updated before the weapon buttons, so after it switches scenes,
            // this scene's weapon buttons still handle the same mouse event.
            this.backButton.Updata(mouseEvent);
            foreach (var button in this.weaponBuyButtons)
            {
                button.Updata(mouseEvent);
            }
        }

        internal override void OnRender(DisplayRenderer dr)
        {
            var color = Color.Lime;

            dr.DrawSmallText(PlayerWeaponListEx.GetAtt(PlayerState.Instance.NowEquip).Name + "を装備中", color, 100, 10);
            dr.DrawSmallText("金 " + PlayerState.Instance.Gold, color, 100, 30);

            this.saveButton.Render(dr);
            this.backButton.Render(dr);
            foreach (var button in this.weaponBuyButtons)
            {
                button.Render(dr);
                // Rows are 30 pixels apart with a height of 20, and the columns do not overlap, so
                // at most one button is selected and only one price line is drawn at y 260.
                if (button.IsSelect)
                {
                    dr.DrawSmallText("価格 " + PlayerWeaponListEx.GetAtt(button.Weapon).Price + " 金", color, 10, 260);
                }
            }
        }
 
    }
}
