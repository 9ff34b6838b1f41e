/*
 * Holds the player as one shared instance. Its saved stats are max HP, power, gold, equipped
 * weapon and the auto-fire flag, which Serialize passes through. Per-stage values are reset by
 * InitStagePlayBefore before play. Setters clamp each value into a range. Each frame, Updata
 * counts down the timers, moves the player to center on the mouse within the screen, and then
 * fires. Firing is allowed when auto fire is on or a left press starts, and ShotDelay is zero. The
 * equipped weapon's method then spawns shots, gives each a per-frame movement closure, and sets a
 * new ShotDelay.
 */
using MiniShooting2.Game.Data;
using MiniShooting2.Game.GUI;
using MiniShooting2.Game.Input;
using SharpDX;

namespace MiniShooting2.Game.State
{
    sealed class PlayerState : CharacterStateBase, IDataSerializeTarget
    {
        /// <summary>
        /// デフォルトの 最大HP
        /// </summary>
        const int defaultMaxHp = 10;

        /// <summary>
        /// デフォルトの 攻撃力
        /// </summary>
        const int defaultPower = 1;

        /// <summary>
        /// デフォルトの 所持金
        /// </summary>
        const int defaultGold = 0;

        // 最大HP
        long maxHp;
        internal long MaxHp
        {
            get { return maxHp; }
            // The lower bound of 1 keeps max HP above zero, which matters because NowHp is clamped
            // against it.
            set { maxHp = value.Clamp(1, 999999999999999999); }
        }

        //攻撃力
        long power;
        internal override long Power
        {
            get { return power; }
            // Power never drops below 1, so every shot carries at least 1 damage.
            set { power = value.Clamp(1, 999999999999999999); }
        }

        /// <summary>
        /// お金
        /// </summary>
        long gold;
        internal long Gold
        {
            get { return gold; }
            // Gold may be zero but never negative.
            set { gold = value.Clamp(0, 999999999999999999); }
        }


        /// <summary>
        /// 現在装備している武器
        /// </summary>
        internal PlayerWeaponList NowEquip;

        /// <summary>
        /// 現在のHP
        /// </summary>
        long nowHp;
        internal override long NowHp
        {
            get { return nowHp; }
            // The clamp uses MaxHp at the moment of assignment. Lowering MaxHp afterwards does not
            // reduce nowHp by itself.
            set { nowHp = value.Clamp(0, MaxHp); }
        }

        /// <summary>
        /// 射撃間隔フレーム数
        /// </summary>
        int shotDelay;
        internal int ShotDelay
        {
            get { return shotDelay; }
            // The floor of 0 lets Updata decrement every frame without going negative. From 5 it
            // reaches 0 after five frames and then stays at 0, which enables CanShot.
            set { shotDelay = value.Clamp(0, 999); }
        }

        /// <summary>
        /// 射撃可能かどうか
        /// </summary>
        internal bool CanShot
        {
            get { return ShotDelay == 0; }
        }

        /// <summary>
        /// オート射撃がオンになっているかどうか
        /// </summary>
        bool isAutoShot;
        internal bool IsAutoShot
        {
            get { return isAutoShot; }
            private set { isAutoShot = value; }
        }

        /// <summary>
        /// HitBox矩形
        /// </summary>
        internal override RectangleF HitRect
        {
            // Insets the box by 7 on every side. A 32 by 32 frame at (X, Y) gives an 18 by 18 box
            // at (X+7, Y+7).
            get { return new RectangleF(X + 7, Y + 7, Width - 14, Height - 14); }
        }

        internal Vector2 HitRectCenter
        {
            get { return HitRect.Center; }
        }

        /// <summary>
        /// 被ダメージ無敵時間の初期値
        /// </summary>
        internal override int NoDamageTimeStartValue
        {
            get { return 50; }
        }

        /// <summary>
        /// Created once at type initialization; the private constructor means no other instance
        /// exists.
        /// </summary>
        internal static readonly PlayerState Instance = new PlayerState();

        private PlayerState()
        {
            Init();
        }

        internal void Init()
        {
            this.MaxHp = defaultMaxHp;
            this.Power = defaultPower;
            this.Gold = defaultGold;

            this.NowEquip = PlayerWeaponList.NormalShot;
            this.IsAutoShot = false;
        }

        public void Serialize(IDataSerializer data)
        {
            // Backing fields are passed by ref, so the serializer works on them directly without
            // going through the property clamps. The order of these calls is the order the values
            // pass through the serializer. Current HP, position and ShotDelay are not included
            // because InitStagePlayBefore resets them.
            data.Serialize(ref maxHp);
            data.Serialize(ref power);
            data.Serialize(ref gold);

            data.SerializeEnum(ref this.NowEquip);
            data.Serialize(ref this.isAutoShot);
        }

        public void InitStagePlayBefore()
        {
            this.Resource = BitmapResource.Player;

            //死活情報の初期化
            this.NowHp = MaxHp;

            //ダメージ無敵時間の初期化
            NoDamageTime = 0;

            //射撃タイミングの初期化
            ShotDelay = 0;

            //座標の初期化
            this.X = 10;
            this.Y = 100;
        }

        /// <summary>
        /// 毎フレームの基本更新イベントです
        /// </summary>
        internal void Updata(MouseEvent mouseEvent)
        {
            NoDamageTime--;

            // Stops at 0 because of the setter's clamp.
            ShotDelay--;

            Move(mouseEvent);

            AddShot(mouseEvent);
        }

        /// <summary>
        /// 移動の更新イベントです
        /// </summary>
        private void Move(MouseEvent mouseEvent)
        {
            //マウスに従う
            Vector2 mouseToPosition = new Vector2(mouseEvent.NowPoint.X - this.Width / 2, mouseEvent.NowPoint.Y - this.Height / 2);
            // Offsets by half the sprite size, with integer halves, so the sprite's center sits on
            // the cursor before clamping.
            Position = mouseToPosition;

            //画面外にいかないようにする
            X = X.Clamp(0, Display.DefaultSize.Width - Width);
            // The upper bound of screen size minus sprite size keeps the whole sprite on screen,
            // not just its corner.
            Y = Y.Clamp(0, Display.DefaultSize.Height - Height);
        }

        /// <summary>
        /// 射撃の更新イベントです
        /// </summary>
        private void AddShot(MouseEvent mouseEvent)
        {
            if (mouseEvent.GetState(UseMouseButton.Right) == UseMouseState.StartPress)
            {
                // A right press flips auto fire on or off.
                IsAutoShot = !IsAutoShot;
            }

            if (IsAutoShot || mouseEvent.GetState(UseMouseButton.Left) == UseMouseState.StartPress)
            {
                // A left click that lands while ShotDelay is above zero fires nothing and is not
                // queued.
                if (CanShot)
                {
                    // An equipped value with no case here fires nothing and leaves ShotDelay at 0.
                    switch (this.NowEquip)
                    {
                        case PlayerWeaponList.NormalShot:
                            AddNormalShot();
                            break;
                        case PlayerWeaponList.DoubleShot:
                            AddDoubleShot();
                            break;
                        case PlayerWeaponList.TripleShot:
                            AddTripleShot();
                            break;
                        case PlayerWeaponList.StreamShot:
                            AddStreamShot();
                            break;
                        case PlayerWeaponList.Boomerang:
                            AddBoomerang();
                            break;
                        case PlayerWeaponList.ThroughShot:
                            AddThroughShot();
                            break;
                        case PlayerWeaponList.MiniMachineGun:
                            AddMiniMachineGun();
                            break;
                        case PlayerWeaponList.ShootingStar:
                            AddShootingStar();
                            break;
                    }
                }
            }
        }

        private void AddNormalShot()
        {
            PlayerShotState shot = PlayerShotState.AddShot(BitmapResource.PlayerShot1, this.NowEquip, this.Power, this.X, this.Y);
            // The closure captures this shot. It moves 2 to the right per frame and leaves
            // Direction as AddShot set it.
            shot.UpdataAct = () =>
            {
                shot.X += 2;
            };

            this.ShotDelay = 30;
        }

        private void AddDoubleShot()
        {
            for (int i = 0; i < 2; i++)
            {
                PlayerShotState shot = PlayerShotState.AddShot(BitmapResource.PlayerShot1, this.NowEquip, this.Power, this.X, this.Y);
                if (i == 0)
                {
                    // Spreads the pair 12 above and 12 below the player's Y.
                    shot.Position = new Vector2(this.X, this.Y - 12);
                }
                else
                {
                    shot.Position = new Vector2(this.X, this.Y + 12);
                }

                // The loop variable shot is declared inside the loop, so each closure moves its
                // own shot.
                shot.UpdataAct = () =>
                {
                    shot.Direction = Direction.Right;

                    shot.X += 2;
                };
            }

            this.ShotDelay = 40;
        }

        private void AddTripleShot()
        {
            for (int i = 0; i < 3; i++)
            {
                PlayerShotState shot = PlayerShotState.AddShot(BitmapResource.PlayerShot1, this.NowEquip, this.Power, this.X, this.Y);
                // Gives angles of -15, 0 and 15 degrees. At speed 2, the 15-degree shot moves
                // about (1.93, 0.52) per frame.
                int angle = (i - 1) * 15;
                // Holds the per-frame step, computed once here instead of every frame.
                shot.Patterns = new float[2];
                MathHelper.GetMove(angle, 2, ref shot.Patterns[0], ref shot.Patterns[1]);

                shot.UpdataAct = () =>
                {
                    shot.Direction = Direction.Right;

                    shot.X += shot.Patterns[0];
                    shot.Y += shot.Patterns[1];
                };
            }

            this.ShotDelay = 40;
        }

        private void AddStreamShot()
        {
            for (int i = 0; i < 3; i++)
            {
                PlayerShotState shot = PlayerShotState.AddShot(BitmapResource.PlayerShot1, this.NowEquip, this.Power, this.X, this.Y);
                // The delays are 0, 20 and 40 frames, since Patterns[0] stays 0 for the first
                // shot. Each shot waits, then moves 2 per frame, so the three leave in a line
                // about 40 apart.
                shot.Patterns = new float[1];
                if (i == 1)
                {
                    shot.Patterns[0] = 20;
                }
                else if (i == 2)
                {
                    shot.Patterns[0] = 40;
                }

                shot.UpdataAct = () =>
                {
                    shot.Direction = Direction.Right;

                    if (shot.Patterns[0] == 0)
                    {
                        shot.X += 2;
                    }
                    else
                    {
                        shot.Patterns[0]--;
                    }
                };
            }

            this.ShotDelay = 40;
        }

        private void AddBoomerang()
        {
            PlayerShotState shot = PlayerShotState.AddShot(BitmapResource.PlayerShot2, this.NowEquip, this.Power, this.X, this.Y);
            shot.Patterns = new float[1];
            // The counter is decremented before the test. The shot therefore moves right 3 per
            // frame for 69 frames (207 units), then flips left and keeps going until Updata
            // deletes it off screen.
            shot.Patterns[0] = 70.0f;

            shot.UpdataAct = () =>
            {
                shot.Patterns[0]--;
                if (shot.Patterns[0] > 0)
                {
                    shot.Direction = Direction.Right;

                    shot.X += 3;
                }
                else
                {
                    shot.Direction = Direction.Left;

                    shot.X -= 3;
                }
            };

            this.ShotDelay = 15;
        }

        private void AddThroughShot()
        {
            PlayerShotState shot = PlayerShotState.AddShot(BitmapResource.PlayerShot1, this.NowEquip, this.Power, this.X, this.Y);

            shot.UpdataAct = () =>
            {
                shot.Direction = Direction.Right;

                shot.X += 2;
            };

            this.ShotDelay = 30;
        }

        private void AddMiniMachineGun()
        {
            // Spawns 5 right and 5 down from the player's corner.
            PlayerShotState shot = PlayerShotState.AddShot(BitmapResource.PlayerShot3, this.NowEquip, this.Power, this.X + 5, this.Y + 5);

            shot.UpdataAct = () =>
            {
                shot.Direction = Direction.Right;

                shot.X += 5;
            };

            // Five frames between shots gives the fastest fire rate of these weapons.
            this.ShotDelay = 5;
        }

        private void AddShootingStar()
        {
            for (int i = 0; i < 5; i++)
            {
                PlayerShotState shot = PlayerShotState.AddShot(BitmapResource.PlayerShot4, this.NowEquip, this.Power, this.X, this.Y);
                // Five shots at -30, -15, 0, 15 and 30 degrees, moving at speed 3.
                int angle = (i - 2) * 15;
                shot.Patterns = new float[2];
                MathHelper.GetMove(angle, 3, ref shot.Patterns[0], ref shot.Patterns[1]);

                shot.UpdataAct = () =>
                {
                    shot.Direction = Direction.Right;

                    shot.X += shot.Patterns[0];
                    shot.Y += shot.Patterns[1];
                };
            }

            this.ShotDelay = 25;
        }

    }
}
