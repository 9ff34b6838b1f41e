/*
 * Defines the enemy characters. A shared base class keeps every live enemy in one static list, and
 * nested sealed subclasses give each kind its stats, its per-frame movement and its bullet
 * patterns. AddEnemy<T> builds a kind, places it, scales its hit points, power and gold by
 * StagePlayProgress.EnemyStatePercentNow, and adds it to List. Each Updata call advances one
 * frame: it runs the kind's ActionEvent and applies contact damage to the player. When the enemy
 * dies, Updata pays out its gold and runs DefeatEvent before removing it, and it drops enemies
 * outside the stage display rectangle. Bullets come from EnemyShotState.AddShot and get an
 * UpdataAct closure that moves them each time it runs, in most kinds by a fixed step that GetMove
 * derives from an angle and a speed.
 */
#pragma warning disable 1591
using System.Collections.Generic;
using SharpDX;
using MiniShooting2.Game.GUI;

namespace MiniShooting2.Game.State
{
	/// <summary>
	/// 敵状態クラス
	/// </summary>
	abstract class EnemyState : CharacterStateBase
	{
		/// <summary>
		/// Backing field for NowHp. Only the setter writes it, and the setter keeps it at zero or
		/// above.
		/// </summary>
		private long nowHp;
	
		/// <summary>
		/// 敵オブジェクトリスト
		/// </summary>
		public static readonly List<EnemyState> List = new List<EnemyState>();
		
		/// <summary>
		/// The constructor is private, so only the kinds nested in this class can derive from
		/// EnemyState. Every kind's constructor chains here, so every enemy starts facing left.
		/// </summary>
		private EnemyState()
		{
			this.Direction = Direction.Left;
		}

		/// <summary>
		/// 敵を出現させます。体力、攻撃力、獲得ゴールドは敵の強さの倍率を掛けた値になります
		/// </summary>
		/// <typeparam name="T">敵の種類</typeparam>
		/// <param name="初期位置X">出現するX座標</param>
		/// <param name="初期位置Y">出現するY座標</param>
		internal static void AddEnemy<T>(float 初期位置X = 500, float 初期位置Y = 0) where T : EnemyState, new()
		{
			// T's constructor sets the base stats first, and the scaling below multiplies whatever
			// it set. Example: Enemy1 sets NowHp 2, and with a multiplier of 3 it ends at 6.
			var enemy = new T();
			enemy.Position = new Vector2(初期位置X, 初期位置Y);
			// This goes through the NowHp setter, so a product below zero is stored as 0.
			enemy.NowHp *= StagePlayProgress.EnemyStatePercentNow;
			enemy.Power *= StagePlayProgress.EnemyStatePercentNow;
			// Gold has a private setter, but AddEnemy is declared inside EnemyState and can still
			// assign it.
			enemy.Gold *= StagePlayProgress.EnemyStatePercentNow;
			// Only instances created through AddEnemy are scaled and placed in List. An enemy
			// constructed directly is neither.
			List.Add(enemy);
		}

		/// <summary>
		/// Advances one frame. Visible enemies act, touch the player and may die; enemies off the
		/// stage are removed. Updata removes the instance from List itself, so after this call it
		/// may no longer be in the list.
		/// </summary>
		public void Updata()
		{	
			// This counts down on every call, even on a frame where the enemy is off screen and
			// about to be removed. No lower bound is applied here.
			this.NoDamageTime--;
			// If the body rectangle does not overlap the stage display, the enemy is removed at
			// once. A spawn position outside that rectangle therefore removes the enemy on its
			// first update, before ActionEvent ever runs.
			if (StagePart.StageDisplayRect.Intersects(this.BodyRect))
			{
				// Time is raised before ActionEvent, so the first ActionEvent sees Time 1. A kind
				// that tests Time == n acts on its nth visible frame, counted from its last reset.
				this.Time++;
				this.ActionEvent();
				// Contact damage is checked after ActionEvent, so it uses the position after this
				// frame's movement.
				this.ObjectHit();

				// Death is checked only after the kind has moved and touched the player this
				// frame. An enemy flagged dead still gets that last move and contact.
				if (this.IsDead)
				{
					// Gold is credited before DefeatEvent, and DefeatEvent runs before the enemy
					// leaves List. Death bursts therefore fire from the enemy's final X and Y.
					PlayerState.Instance.Gold += this.Gold;
					this.DefeatEvent();
					List.Remove(this);
				}
			}
			else
			{
				// Enemies that leave the display give no gold and never run DefeatEvent.
				List.Remove(this);
			}
		}

		/// <summary>
		/// 体力
		/// </summary>
		internal override long NowHp 
		{
			get { return nowHp;}
			// Negative values are raised to 0, so NowHp never reports less than zero however large
			// a hit is.
			set { if (value<0) value = 0; nowHp = value; }
		}

		/// <summary>
		/// 攻撃力
		/// </summary>
		internal override long Power { get; set; }
	
		/// <summary>
		/// パターン変化用に用意
		/// </summary>
		public float[] Patterns { get; private set; }
			
		
		/// <summary>
		/// 撃破時の獲得ゴールド
		/// </summary>
		internal long Gold { get; private set; }

		/// <summary>
		/// 毎フレームの行動
		/// </summary>
		public virtual void ActionEvent() { }
		
		/// <summary>
		/// 破壊された時の行動
		/// </summary>
		public virtual void DefeatEvent() { }
		
		/// <summary>
		/// 出現時からのカウント
		/// </summary>
		public int Time { get; private set; }

		/// <summary>
		/// 当たり判定位置
		/// </summary>
		internal override RectangleF HitRect { get { return new RectangleF(X, Y, Width, Height); } }
		
		/// <summary>
		/// 敵機体から機体へダメージを与えた時の無敵時間開始量
		/// </summary>
		internal override int NoDamageTimeStartValue { get { return 10; } }
		
		private void ObjectHit()
		{
			// Runs on every visible frame with the full HitRect and Power. How often this actually
			// hurts the player is decided inside PlayerState.AddDamage.
			PlayerState.Instance.AddDamage(this.HitRect, this.Power);
		}

		/// <summary>
		/// 敵１
		/// </summary>
		public sealed class Enemy1 : EnemyState
		{
			/// <summary>
			/// These are base stats; AddEnemy multiplies them after this constructor returns.
			/// </summary>
			public Enemy1()
			{
				Resource = BitmapResource.Enemy1;
				NowHp = 2;
				Power = 1;
				Gold = 10;
			}

			public override void ActionEvent()
			{
				// Moves one unit left per visible frame and never fires.
				this.X -= 1;
			}
		}

		/// <summary>
		/// 敵２
		/// </summary>
		public sealed class Enemy2 : EnemyState
		{
			public Enemy2()
			{
				Resource = BitmapResource.Enemy2;
				NowHp = 2;
				Power = 1;
				Gold = 20;
			}

			public override void ActionEvent()
			{
				this.X -= 1;

				// Time climbs from 1 to 150 and is then reset, so each 150-frame cycle fires one
				// aimed shot on frame 30.
				if (this.Time == 30)
				{
					this.ShotAdd();
				}
				else if (this.Time == 150)
				{
					// Time is set to 0 here and raised to 1 by the next Updata, so every cycle
					// lasts exactly 150 frames.
					this.Time = 0;
				}
			}

			/// <summary>
			/// Creates a bullet at the enemy's X and Y, aimed at the player's hit-rectangle centre
			/// as of this frame. GetMove turns that angle and a speed of 2 into per-step X and Y
			/// offsets. The closure then adds those offsets on every run, so the bullet flies
			/// straight and does not follow later player movement.
			/// </summary>
			void ShotAdd()
			{
				var player = PlayerState.Instance;

				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, this.Power, this.X, this.Y);
				var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, this.X, this.Y);
				// The array must exist before GetMove writes its elements by ref. GetMove fills
				// index 0 with the X step and index 1 with the Y step.
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				// The closure captures shot itself and reads its Patterns on every call, so
				// replacing shot.Patterns later would change the bullet's motion.
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵３
		/// </summary>
		public sealed class Enemy3 : EnemyState
		{
			public Enemy3()
			{
				Resource = BitmapResource.Enemy3;
				NowHp = 2;
				Power = 1;
				Gold = 25;
			}

			public override void ActionEvent()
			{
				this.X -= 1;

				// In a 150-frame cycle, frame 50 fires two shots 15 either side of the aim angle,
				// with none straight at the player.
				if (this.Time == 50)
				{
					this.ShotAdd(15);
					this.ShotAdd(-15);
				}
				else if (this.Time == 150)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float offset)
			{
				var player = PlayerState.Instance;

				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
				// The offset is added in whatever angle unit GetRotation returns and GetMove
				// accepts, so the pair spreads symmetrically around the aim.
				rot += offset;
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵４
		/// </summary>
		public sealed class Enemy4 : EnemyState
		{
			public Enemy4()
			{
				Resource = BitmapResource.Enemy4;
				NowHp = 3;
				Power = 2;
				Gold = 30;
			}

			public override void ActionEvent()
			{
				this.X -= 1; ;

				// Fires one aimed shot on frame 30 of a 190-frame cycle.
				if (this.Time == 30)
				{
					this.ShotAdd();
				}
				else if (this.Time == 190)
				{
					this.Time = 0;
				}
			}

			void ShotAdd()
			{
				var player = PlayerState.Instance;

				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, this.Power, this.X, this.Y);
				var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
		
		/// <summary>
		/// 敵５
		/// </summary>
		public sealed class Enemy5 : EnemyState
		{
			public Enemy5()
			{
				Resource = BitmapResource.Enemy5;
				NowHp = 5;
				Power = 3;
				Gold = 45;
			}

			public override void ActionEvent()
			{
				this.X -= 1; ;

				// Frames 50, 80 and 110 of a 200-frame cycle each fire one shot. Each shot is
				// aimed separately, at the player's position at that moment.
				if (this.Time == 50)
				{
					this.ShotAdd();
				}
				else if (this.Time == 80)
				{
					this.ShotAdd();
				}
				else if (this.Time == 110)
				{
					this.ShotAdd();
				}
				else if (this.Time == 200)
				{
					this.Time = 0;
				}
			}

			void ShotAdd()
			{
				var player = PlayerState.Instance;

				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, this.Power, this.X, this.Y);
				var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);

				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
		
		/// <summary>
		/// 敵６
		/// </summary>
		public sealed class Enemy6 : EnemyState
		{
			public Enemy6()
			{
				Resource = BitmapResource.Enemy6;
				NowHp = 7;
				Power = 5;
				Gold = 50;
			}

			public override void ActionEvent()
			{
				// Time is never reset here. The enemy moves on frames 1 to 29, holds still from 30
				// to 90 with one aimed shot on frame 50, then moves left on every frame after 90.
				if (this.Time < 30)
				{
					this.X -= 1; ;
				}
				else if (this.Time == 50)
				{
					this.ShotAdd();			
				}
				else if (this.Time > 90)
				{
					this.X -= 1; ;
				}
			}

			/// <summary>
			/// This matches the base aimed-shot pattern: speed 2 toward the player's hit-rectangle
			/// centre as of the firing frame.
			/// </summary>
			void ShotAdd()
			{
				var player = PlayerState.Instance;

				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, this.Power, this.X, this.Y);
				var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);

					shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
		
		/// <summary>
		/// 敵７
		/// </summary>
		public sealed class Enemy7 : EnemyState
		{
			public Enemy7()
			{
				Resource = BitmapResource.Enemy7;
				NowHp = 9;
				Power = 7;
				Gold = 67;
			}

			/// <summary>
			/// Uses the same move, pause and move schedule as Enemy6, but the single firing frame
			/// sends two shots 15 either side of the aim instead of one.
			/// </summary>
			public override void ActionEvent()
			{
				if (this.Time < 30)
				{
					this.X -= 1; ;
				}
				else if (this.Time == 50)
				{
					this.ShotAdd(-15);
					this.ShotAdd(15);			
				}
				else if (this.Time > 90)
				{
					this.X -= 1; ;
				}
			}

			void ShotAdd(float offset)
			{
				var player = PlayerState.Instance;

				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
				rot += offset;
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
		
		/// <summary>
		/// 敵８
		/// </summary>
		public sealed class Enemy8 : EnemyState
		{
			public Enemy8()
			{
				Resource = BitmapResource.Enemy8;
				NowHp = 11;
				Power = 8;
				Gold = 80;
			}

			public override void ActionEvent()
			{
				// Drifts left without firing while alive; all of its bullets come from
				// DefeatEvent.
				this.X -= 1; ;
			}

			public override void DefeatEvent()
			{
				// On death it fires eight shots at the fixed angles 0, 45, …, 315, whatever the
				// player's position.
				for (int i = 0; i < 8; i++)
				{
					this.AddShot(i * 45);
				}
			}

			/// <summary>
			/// Nothing here aims at the player; the angle passed in is used directly.
			/// </summary>
			void AddShot(float rot)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
		
		/// <summary>
		/// 敵９
		/// </summary>
		public sealed class Enemy9 : EnemyState
		{
			public Enemy9()
			{
				Resource = BitmapResource.Enemy9;
				NowHp = 14;
				Power = 11;
				Gold = 92;
			}

			public override void ActionEvent()
			{
				// Moves on frames 1 to 79 and pauses from 80 to 150. At frame 120 it fires three
				// shots at the fixed angles 180, 195 and 165, then it moves left again after frame
				// 150.
				if (this.Time < 80)
				{
					this.X -= 1;
				}
				else if (this.Time == 120)
				{
					this.AddShot(180);
					this.AddShot(195);
					this.AddShot(165);
				}
				else if (this.Time > 150)
				{
					this.X -= 1;
				}
			}

			void AddShot(float rot)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
		
		/// <summary>
		/// 敵１０
		/// </summary>
		public sealed class Enemy10 : EnemyState
		{
			public Enemy10()
			{
				Resource = BitmapResource.Enemy10;
				NowHp = 17;
				Power = 13;
				Gold = 100;
			}

			public override void ActionEvent()
			{
				// Moves on frames 1 to 99 and pauses until frame 200. At frame 150 it fires four
				// shots at the fixed angles 0, 90, 180 and 270, then it resumes moving after frame
				// 200.
				if (this.Time < 100)
				{
					this.X -= 1;
				}
				else if (this.Time == 150)
				{
					this.AddShot(0);
					this.AddShot(90);
					this.AddShot(180);
					this.AddShot(270);
				}
				else if (this.Time > 200)
				{
					this.X -= 1;
				}
			}

			void AddShot(float rot)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
		
		/// <summary>
		/// 敵１１
		/// </summary>
		public sealed class Enemy11 : EnemyState
		{
			public Enemy11()
			{
				Resource = BitmapResource.Enemy11;
				NowHp = 20;
				Power = 15;
				Gold = 120;
			}

			/// <summary>
			/// Moves until frame 99, fires at frames 150 and 200 while stopped, then moves on after
			/// frame 250.
			/// </summary>
			public override void ActionEvent()
			{
				if (this.Time < 100)
				{
					this.X -= 1;
				}
				else if (this.Time == 150)
				{
					this.ShotAdd();			
				}
				else if (this.Time == 200)
				{
					this.ShotAdd();
				}
				else if (this.Time > 250)
				{
					this.X -= 1;
				}
			}

			/// <summary>
			/// This bullet skips GetMove and sets no Patterns. It spawns 5 below the enemy's Y and
			/// moves 2 units left on each run of its closure.
			/// </summary>
			void ShotAdd()
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y + 5);
	
				shot.UpdataAct = () =>
				{
					shot.X -= 2;
				};
			}
		}
		
		/// <summary>
		/// 敵１２
		/// </summary>
		public sealed class Enemy12 : EnemyState
		{
			public Enemy12()
			{
				Resource = BitmapResource.Enemy12;
				NowHp = 21;
				Power = 16;
				Gold = 130;
			}

			/// <summary>
			/// Frame 150 fires one shot at angle 180, and frame 190 fires a pair at 195 and 165.
			/// Movement stops from frame 100 to 250.
			/// </summary>
			public override void ActionEvent()
			{
				if (this.Time < 100)
				{
					this.X -= 1;
				}
				else if (this.Time == 150)
				{
					this.ShotAdd(180);		
				}
				else if (this.Time == 190)
				{
					this.ShotAdd(195);
					this.ShotAdd(165);
				}
				else if (this.Time > 250)
				{
					this.X -= 1;
				}
			}

			void ShotAdd(float rot)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
		
		/// <summary>
		/// 敵１３
		/// </summary>
		public sealed class Enemy13 : EnemyState
		{
			public Enemy13()
			{
				Resource = BitmapResource.Enemy13;
				NowHp = 27;
				Power = 18;
				Gold = 160;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
			}

			/// <summary>
			/// On death it fires four shots at the aim angle plus 0, 90, 180 and 270. Positions do
			/// not change inside the loop, so recomputing the aim each pass gives the same base
			/// angle each time.
			/// </summary>
			public override void DefeatEvent()
			{
				for (int i = 0; i < 4; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += i * 90;
					this.ShotAdd(rot);
				}
			}

			void ShotAdd(float rot)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);

				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
		
		/// <summary>
		/// 敵１４
		/// </summary>
		public sealed class Enemy14 : EnemyState
		{
			public Enemy14()
			{
				Resource = BitmapResource.Enemy14;
				NowHp = 30;
				Power = 20;
				Gold = 180;
			}

			/// <summary>
			/// Time is never reset here. The enemy moves until frame 149 and fires at angles 90 and
			/// 270 on frame 200. It moves again on frames 251 to 299 and fires at 0 and 180 on
			/// frame 350, then moves left on every frame after 400.
			/// </summary>
			public override void ActionEvent()
			{
				if (this.Time < 150)
				{
					this.X -= 1;
				}
				else if (this.Time == 200)
				{
					this.ShotAdd(90);		
					this.ShotAdd(270);		
				}	
				else if (this.Time > 250 && this.Time < 300)
				{
					this.X -= 1;
				}
				else if (this.Time == 350)
				{
					this.ShotAdd(0);
					this.ShotAdd(180);
				}
				else if (this.Time > 400)
				{					
					this.X -= 1;
				}
			}

			void ShotAdd(float rot)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵１５
		/// </summary>
		public sealed class Enemy15 : EnemyState
		{
			public Enemy15()
			{
				Resource = BitmapResource.Enemy15;
				NowHp = 36;
				Power = 23;
				Gold = 205;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
			}

			/// <summary>
			/// On death it fires three shots at the aim angle minus 15, at the aim angle itself,
			/// and plus 15: (i − 1) * 15 gives −15, 0 and 15 for i = 0, 1, 2.
			/// </summary>
			public override void DefeatEvent()
			{
				for (int i = 0; i < 3; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i-1) * 15;
					this.ShotAdd(rot);
				}
			}

			void ShotAdd(float rot)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);

				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵１６
		/// </summary>
		public sealed class Enemy16 : EnemyState
		{
			/// <summary>
			/// Holds the aim angle captured one frame before the burst, so all three shots share
			/// it.
			/// </summary>
			private float rot;
			
			public Enemy16()
			{
				Resource = BitmapResource.Enemy16;
				NowHp = 40;
				Power = 25;
				Gold = 230;
			}

			/// <summary>
			/// Moves until frame 99 and records the aim on frame 149. Frames 150, 155 and 160 then
			/// fire along that one stored line, even if the player moves in between, and the enemy
			/// moves again after frame 210.
			/// </summary>
			public override void ActionEvent()
			{
				if (this.Time < 100)
				{
					this.X -= 1;
				}
				else if (this.Time == 149)
				{
					var player = PlayerState.Instance;
					// The angle is measured from 5 below the enemy's Y, while the shots themselves
					// start at the enemy's X and Y.
					this.rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y + 5);
				}
				else if (this.Time == 150 || this.Time == 155 || this.Time == 160)
				{
					this.ShotAdd(rot);
				}
				else if (this.Time > 210)
				{
					this.X -= 1;
				}
			}

			void ShotAdd(float rot)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, 2, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵１７
		/// </summary>
		public sealed class Enemy17 : EnemyState
		{
			public Enemy17()
			{
				Resource = BitmapResource.Enemy17;
				NowHp = 45;
				Power = 28;
				Gold = 269;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
			}

			/// <summary>
			/// On death it fires two three-shot fans at −15, 0 and +15 from the aim. The first fan
			/// has speed 2.4 and the second speed 2, so matching shots overlap at launch and then
			/// separate along the same lines.
			/// </summary>
			public override void DefeatEvent()
			{
				for (int i = 0; i < 3; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 1) * 15;
					this.ShotAdd(rot, 2.4f);
				}
				for (int i = 0; i < 3; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 1) * 15;
					this.ShotAdd(rot, 2);
				}

			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵１８
		/// </summary>
		public sealed class Enemy18 : EnemyState
		{
			public Enemy18()
			{
				Resource = BitmapResource.Enemy18;
				NowHp = 52;
				Power = 32;
				Gold = 320;
			}

			/// <summary>
			/// Moves on every frame in a 300-frame cycle. Frame 100 fires one aimed shot at speed
			/// 3, and frame 200 fires two shots at speed 3, 15 either side of the aim.
			/// </summary>
			public override void ActionEvent()
			{
				this.X -= 1;
				if (this.Time == 100)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					this.ShotAdd(rot, 3);
				}
				else if (this.Time == 200)
				{
					for (int i = 0; i < 2; i++)
					{
						var player = PlayerState.Instance;
						var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);

						// With i = 0 the angle is the aim plus 15, and with i = 1 it is the aim
						// minus 15, so no shot goes straight at the player.
						if (i == 0)
						{
							rot += 15;
						}
						else
						{
							rot -= 15;
						}

						this.ShotAdd(rot, 3);
					}
				}
				else if (this.Time == 300)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵１９
		/// </summary>
		public sealed class Enemy19 : EnemyState
		{
			public Enemy19()
			{
				Resource = BitmapResource.Enemy19;
				NowHp = 59;
				Power = 35;
				Gold = 350;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
			}

			public override void DefeatEvent()
			{
				// On death it fires five slow shots at speed 1.5, at the aim angle plus −30, −15,
				// 0, 15 and 30.
				for (int i = 0; i < 5; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 2) * 15;
					this.ShotAdd(rot, 1.5f);
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵２０
		/// </summary>
		public sealed class Enemy20 : EnemyState
		{
			public Enemy20()
			{
				Resource = BitmapResource.Enemy20;
				NowHp = 65;
				Power = 40;
				Gold = 390;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
			}

			public override void DefeatEvent()
			{
				// On death it fires eight shots 45 apart. Unlike Enemy8, the ring is rotated so
				// that one shot, i = 0, heads straight at the player.
				for (int i = 0; i < 8; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += i * 45;
					this.ShotAdd(rot, 2);
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵２１
		/// </summary>
		public sealed class Enemy21 : EnemyState
		{
			public Enemy21()
			{
				Resource = BitmapResource.Enemy21;
				NowHp = 80;
				Power = 50;
				Gold = 480;
			}

			/// <summary>
			/// A 200-frame cycle: frame 50 fires one aimed shot, and frame 80 fires a pair 30
			/// either side of the aim, all at speed 2.
			/// </summary>
			public override void ActionEvent()
			{
				this.X -= 1;

				if (this.Time == 50)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 80)
				{
					for (int i = 0; i < 2; i++)
					{
						var player = PlayerState.Instance;
						var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);

						// With i = 0 the angle is the aim plus 30, and with i = 1 it is the aim
						// minus 30.
						if (i == 0)
						{
							rot += 30;
						}
						else
						{
							rot -= 30;
						}

						this.ShotAdd(rot, 2);
					}
				}
				else if (this.Time == 200)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵２２
		/// </summary>
		public sealed class Enemy22 : EnemyState
		{
			public Enemy22()
			{
				Resource = BitmapResource.Enemy22;
				NowHp = 90;
				Power = 58;
				Gold = 500;
			}

			public override void ActionEvent()
			{
				this.X -= 1;

				if (this.Time == 50)
				{
					// On frame 50 of each 200-frame cycle it fires a fixed, unaimed ring of eight
					// shots at 0, 45, …, 315.
					for (int i = 0; i < 8; i++)
					{
						this.ShotAdd(i * 45, 2);
					}
				}
				else if (this.Time == 200)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵２３
		/// </summary>
		public sealed class Enemy23 : EnemyState
		{
			public Enemy23()
			{
				Resource = BitmapResource.Enemy23;
				NowHp = 109;
				Power = 65;
				Gold = 610;
			}

			public override void ActionEvent()
			{
				this.X -= 1;

				// Fires one aimed shot on frame 50 of each 200-frame cycle.
				if (this.Time == 50)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);

					this.ShotAdd(rot, 2);					
				}
				else if (this.Time == 200)
				{
					this.Time = 0;
				}
			}

			public override void DefeatEvent()
			{
				for (int i = 0; i < 5; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					// All five death shots share one angle, with speeds 2.0, 2.2, 2.4, 2.6 and
					// 2.8, so they launch together and string out into a line along the aim.
					this.ShotAdd(rot, i * 0.2f + 2);
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵２４
		/// </summary>
		public sealed class Enemy24 : EnemyState
		{
			public Enemy24()
			{
				Resource = BitmapResource.Enemy24;
				NowHp = 120;
				Power = 72;
				Gold = 760;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
			}

			public override void DefeatEvent()
			{
				// On death it fires a three-shot fan at speed 3 (−15, 0, +15) and a five-shot fan
				// at speed 2 (−30 to +30 in steps of 15), all centred on the aim angle.
				for (int i = 0; i < 3; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 1) * 15;
					this.ShotAdd(rot, 3);
				}
				for (int i = 0; i < 5; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 2) * 15;
					this.ShotAdd(rot, 2);
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵２５
		/// </summary>
		public sealed class Enemy25 : EnemyState
		{
			public Enemy25()
			{
				Resource = BitmapResource.Enemy25;
				NowHp = 140;
				Power = 84;
				Gold = 870;
			}

			public override void ActionEvent()
			{
				this.X -= 1;

				// Every 300-frame cycle launches one homing shot on frame 100, starting 5 to the
				// right of and 5 below the enemy's X and Y.
				if (this.Time == 100)
				{
					this.HomingShotAdd(X + 5, Y + 5);
				}
				else if (this.Time == 300)
				{
					this.Time = 0;
				}
			}

			/// <summary>
			/// On death it fires a fixed, unaimed ring of eight slow shots at speed 1, 45 apart.
			/// </summary>
			public override void DefeatEvent()
			{
				for (int i = 0; i < 8; i++)
				{
					this.ShotAdd(i * 45, 1);
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}

			/// <summary>
			/// The bullet re-reads the player's hit-rectangle centre on every run and steps 0.4
			/// toward it on each axis separately. On a diagonal it moves 0.4 on both axes at once,
			/// and on an axis where the coordinates are exactly equal it does not move.
			/// </summary>
			void HomingShotAdd(float x, float y)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, x, y);
				// A single slot holds the run counter that limits this bullet's lifetime.
				shot.Patterns = new float[1];
				shot.UpdataAct = () =>
				{
					var playerPosition = PlayerState.Instance.HitRectCenter;

					if (playerPosition.X < shot.X)
					{
						shot.X -= 0.4f;
					}
					else if (playerPosition.X > shot.X)
					{
						shot.X += 0.4f;
					}
					if (playerPosition.Y < shot.Y)
					{
						shot.Y -= 0.4f;
					}
					else if (playerPosition.Y > shot.Y)
					{
						shot.Y += 0.4f;
					}

					// The counter rises by exactly 1.0 per run, so the float reaches 200 exactly
					// and the bullet removes itself from EnemyShotState.List on its 200th run.
					shot.Patterns[0]++;
					if (shot.Patterns[0] == 200)
					{
						EnemyShotState.List.Remove(shot);
					}

				};
			}
		}

		/// <summary>
		/// 敵２６
		/// </summary>
		public sealed class Enemy26 : EnemyState
		{
			public Enemy26()
			{
				Resource = BitmapResource.Enemy26;
				NowHp = 62;
				Power = 50;
				Gold = 890;
			}

			/// <summary>
			/// Rushes four units left per frame while drifting 0.2 per frame toward the player's
			/// centre Y. It compares that centre with its own Y and stops adjusting only when the
			/// two are exactly equal. It never fires.
			/// </summary>
			public override void ActionEvent()
			{
				var playerPosition = PlayerState.Instance.HitRectCenter;
				this.X -= 4;

				if (playerPosition.Y < Y)
				{
					this.Y -= 0.2f;
				}
				else if (playerPosition.Y > Y)
				{
					this.Y += 0.2f;
				}
			}
		}

		/// <summary>
		/// 敵２７
		/// </summary>
		public sealed class Enemy27 : EnemyState
		{
			public Enemy27()
			{
				Resource = BitmapResource.Enemy27;
				NowHp = 170;
				Power = 100;
				Gold = 1050;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				// Each 200-frame cycle fires two aimed three-shot fans (−15, 0, +15) at speed 2,
				// on frames 70 and 100. Each fan is aimed at the player's position at its own
				// frame.
				if (this.Time == 70)
				{
					for (int i = 0; i < 3; i++)
					{
						var player = PlayerState.Instance;
						var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
						rot += (i - 1) * 15;
						this.ShotAdd(rot, 2);
					}
				}
				else if (this.Time == 100)
				{
					for (int i = 0; i < 3; i++)
					{
						var player = PlayerState.Instance;
						var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
						rot += (i - 1) * 15;
						this.ShotAdd(rot, 2);
					}
				}
				else if (this.Time == 200)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵２８
		/// </summary>
		public sealed class Enemy28 : EnemyState
		{
			public Enemy28()
			{
				Resource = BitmapResource.Enemy28;
				NowHp = 192;
				Power = 110;
				Gold = 1200;
			}

			public override void ActionEvent()
			{
				// Time is never reset here. The enemy moves until frame 49 and then holds still,
				// firing five shots at angle 180 and speed 3 on frames 90, 100, 110, 120 and 130.
				// It moves left again on every frame after 180.
				if (this.Time < 50)
				{
					this.X -= 1;
				}
				else if (this.Time == 90)
				{
					this.ShotAdd(180, 3);
				}
				else if (this.Time == 100)
				{
					this.ShotAdd(180, 3);
				}
				else if (this.Time == 110)
				{
					this.ShotAdd(180, 3);
				}
				else if (this.Time == 120)
				{
					this.ShotAdd(180, 3);
				}
				else if (this.Time == 130)
				{
					this.ShotAdd(180, 3);
				}
				else if(this.Time>180)
				{
					this.X -= 1;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵２９
		/// </summary>
		public sealed class Enemy29 : EnemyState
		{
			public Enemy29()
			{
				Resource = BitmapResource.Enemy29;
				NowHp = 210;
				Power = 120;
				Gold = 1300;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				// Fires one shot at the fixed angle 90 and speed 3 on frame 40 of each 80-frame
				// cycle.
				if (this.Time == 40)
				{
					this.ShotAdd(90, 3);
				}
				else if (this.Time == 80)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				// The bullet starts 5 to the right of and 10 below the enemy's X and Y rather than
				// at them.
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X + 5, Y + 10);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵３０
		/// </summary>
		public sealed class Enemy30 : EnemyState
		{
			/// <summary>
			/// A second frame counter that runs alongside Time, so two firing cycles can use
			/// different periods.
			/// </summary>
			int shotDelay;

			public Enemy30()
			{
				Resource = BitmapResource.Enemy30;
				NowHp = 220;
				Power = 135;
				Gold = 1400;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				// shotDelay cycles every 150 frames and fires a 165, 180, 195 fan on its 50th
				// frame. Time cycles every 80 frames and fires at 90 on its 40th. Because the
				// periods differ, the combined pattern repeats every 1200 frames, the least common
				// multiple of 80 and 150.
				shotDelay++;
				if (this.shotDelay == 50)
				{
					this.ShotAdd(165, 2);
					this.ShotAdd(180, 2);
					this.ShotAdd(195, 2);
				}
				else if (this.shotDelay == 150)
				{
					this.shotDelay = 0;
				}

				if (this.Time == 40)
				{
					this.ShotAdd(90, 3);
				}
				else if (this.Time == 80)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X + 5, Y + 10);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵３１
		/// </summary>
		public sealed class Enemy31 : EnemyState
		{
			/// <summary>
			/// Counts frames within the enemy's 120-frame vertical sway cycle.
			/// </summary>
			int pattern;

			public Enemy31()
			{
				Resource = BitmapResource.Enemy31;
				NowHp = 237;
				Power = 149;
				Gold = 1500;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				pattern++;


				// pattern runs from 1 to 120. Steps 1–29 move Y by −0.5 (29 frames, −14.5), steps
				// 30–89 move it by +0.5 (60 frames, +30), and steps 90–119 by −0.5 (30 frames,
				// −15). Each cycle therefore ends 0.5 higher in Y than it began.
				if (pattern < 30)
				{
					this.Y -= 0.5f;
				}
				else if (pattern < 90)
				{
					this.Y += 0.5f;
				}
				else if (pattern < 120)
				{
					this.Y -= 0.5f;
				}
				else if (pattern == 120)
				{
					// On the frame that resets the counter, Y does not move. The next frame counts
					// 1 again, so every cycle is 120 frames.
					pattern = 0;
				}
			}

			public override void DefeatEvent()
			{
				// Its only shot comes on death: one bullet at angle 180 and speed 3, using the
				// delayed-start bullet.
				this.ShotAdd(180, 3);
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot2, Power, X, Y);
				// The third slot counts runs. The bullet sits still for its first 30 runs and
				// starts moving with the step GetMove set from its 31st run on.
				shot.Patterns = new float[3];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.Patterns[2]++;
					if (shot.Patterns[2] > 30)
					{
						shot.X += shot.Patterns[0];
						shot.Y += shot.Patterns[1];
					}
				};
			}
		}

		/// <summary>
		/// 敵３２
		/// </summary>
		public sealed class Enemy32 : EnemyState
		{
			int pattern;

			public Enemy32()
			{
				Resource = BitmapResource.Enemy32;
				NowHp = 262;
				Power = 168;
				Gold = 1700;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				pattern++;


				if (pattern < 30)
				{
					this.Y -= 0.5f;
				}
				else if (pattern < 90)
				{
					this.Y += 0.5f;
				}
				else if (pattern < 120)
				{
					this.Y -= 0.5f;
				}
				else if (pattern == 120)
				{
					pattern = 0;
				}
			}

			public override void DefeatEvent()
			{
				// On death it fires five delayed-start shots at speed 3, at the aim plus −60, −30,
				// 0, 30 and 60.
				for (int i = 0; i < 5; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 2) * 30;
					this.ShotAdd(rot, 3);
				}
			} 

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot2, Power, X, Y);
				shot.Patterns = new float[3];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.Patterns[2]++;
					if (shot.Patterns[2] > 30)
					{
						shot.X += shot.Patterns[0];
						shot.Y += shot.Patterns[1];
					}
				};
			}
		}

		/// <summary>
		/// 敵３３
		/// </summary>
		public sealed class Enemy33 : EnemyState
		{
			int pattern;

			public Enemy33()
			{
				Resource = BitmapResource.Enemy33;
				NowHp = 287;
				Power = 185;
				Gold = 2100;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				this.pattern++;


				if (this.pattern < 30)
				{
					this.Y -= 0.5f;
				}
				else if (this.pattern < 90)
				{
					this.Y += 0.5f;
				}
				else if (this.pattern < 120)
				{
					this.Y -= 0.5f;
				}
				else if (this.pattern == 120)
				{
					this.pattern = 0;
				}
			}

			public override void DefeatEvent()
			{
				// On death it fires two delayed-start fans at −15, 0 and +15 around the aim. One
				// fan has speed 2 and the other speed 3, so once both wait out their 30 runs, the
				// faster fan pulls ahead along the same lines.
				for (int i = 0; i < 3; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 1) * 15;
					this.ShotAdd(rot, 2);
				}
				for (int i = 0; i < 3; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 1) * 15;
					this.ShotAdd(rot, 3);
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot2, Power, X, Y);
				shot.Patterns = new float[3];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.Patterns[2]++;
					if (shot.Patterns[2] > 30)
					{
						shot.X += shot.Patterns[0];
						shot.Y += shot.Patterns[1];
					}
				};
			}
		}

		/// <summary>
		/// 敵３４
		/// </summary>
		public sealed class Enemy34 : EnemyState
		{
			public Enemy34()
			{
				Resource = BitmapResource.Enemy34;
				NowHp = 320;
				Power = 200;
				Gold = 2500;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				// Time is never reset here, so it fires only on frames 100 and 200. Each volley
				// sends three shots along one aimed line with speeds 2, 3 and 4, which string out
				// as they fly.
				if (this.Time == 100 || this.Time == 200)
				{
					for (int i = 0; i < 3; i++)
					{
						var player = PlayerState.Instance;
						var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
						this.ShotAdd(rot, i + 2);
					}
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵３５
		/// </summary>
		public sealed class Enemy35 : EnemyState
		{
			public Enemy35()
			{
				Resource = BitmapResource.Enemy35;
				NowHp = 200;
				Power = 100;
				Gold = 2900;
			}

			/// <summary>
			/// Rushes four units left per frame while drifting 0.2 per frame toward the player's
			/// centre Y. It never fires.
			/// </summary>
			public override void ActionEvent()
			{
				var playerPosition = PlayerState.Instance.HitRectCenter;
				this.X -= 4;

				if (playerPosition.Y < Y)
				{
					this.Y -= 0.2f;
				}
				else if (playerPosition.Y > Y)
				{
					this.Y += 0.2f;
				}
			}
		}

		/// <summary>
		/// 敵３６
		/// </summary>
		public sealed class Enemy36 : EnemyState
		{
			public Enemy36()
			{
				Resource = BitmapResource.Enemy36;
				NowHp = 390;
				Power = 260;
				Gold = 3700;
			}

			public override void ActionEvent()
			{
				// The player's position is read once, before this frame's moves. The aim below
				// uses that snapshot, measured from the enemy's position after its X and Y have
				// already shifted this frame.
				var playerPosition = PlayerState.Instance.HitRectCenter;
				this.X -= 1;

				if (playerPosition.Y < Y)
				{
					this.Y -= 0.2f;
				}
				else if (playerPosition.Y > Y)
				{
					this.Y += 0.2f;
				}

				// Each 250-frame cycle fires on frame 100: a three-shot fan (−30, 0, +30) at speed
				// 2 and the same fan at speed 4.
				if (this.Time == 100)
				{
					for (int i = 0; i < 3; i++)
					{
						var rot = MathHelper.GetRotation(playerPosition.X, playerPosition.Y, X, Y);
						rot += (i - 1) * 30;
						this.ShotAdd(rot, 2);
					}
					for (int i = 0; i < 3; i++)
					{
						var rot = MathHelper.GetRotation(playerPosition.X, playerPosition.Y, X, Y);
						rot += (i - 1) * 30;
						this.ShotAdd(rot, 4);
					}
				}
				else if (this.Time == 250)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵３７
		/// </summary>
		public sealed class Enemy37 : EnemyState
		{
			public Enemy37()
			{
				Resource = BitmapResource.Enemy37;
				NowHp = 450;
				Power = 290;
				Gold = 4500;
			}

			public override void ActionEvent()
			{
				// The player's position is read every frame but used only on frames 100 and 130.
				// Each of those frames fires a fan at −30, 0 and +30 at speed 2, inside a
				// 200-frame cycle.
				var playerPosition = PlayerState.Instance.HitRectCenter;
				this.X -= 1;
				if (this.Time == 100)
				{
					for (int i = 0; i < 3; i++)
					{
						var rot = MathHelper.GetRotation(playerPosition.X, playerPosition.Y, X, Y);
						rot += (i - 1) * 30;
						this.ShotAdd(rot, 2);
					}
				}
				else if (this.Time == 130)
				{
					for (int i = 0; i < 3; i++)
					{
						var rot = MathHelper.GetRotation(playerPosition.X, playerPosition.Y, X, Y);
						rot += (i - 1) * 30;
						this.ShotAdd(rot, 2);
					}
				}
				else if (this.Time == 200)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵３８
		/// </summary>
		public sealed class Enemy38 : EnemyState
		{
			public Enemy38()
			{
				Resource = BitmapResource.Enemy38;
				NowHp = 520;
				Power = 320;
				Gold = 5700;
			}

			public override void ActionEvent()
			{
				this.X -= 1;

				// Fires one aimed shot on frame 70 of each 150-frame cycle.
				if (this.Time == 70)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);

					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 150)
				{
					this.Time = 0;
				}
			}

			public override void DefeatEvent()
			{
				// On death it fires eight shots 45 apart, rotated so that the first one heads
				// straight at the player.
				for (int i = 0; i < 8; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += i * 45;
					this.ShotAdd(rot, 2);
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵３９
		/// </summary>
		public sealed class Enemy39 : EnemyState
		{
			public Enemy39()
			{
				Resource = BitmapResource.Enemy39;
				NowHp = 590;
				Power = 350;
				Gold = 7200;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
			}

			public override void DefeatEvent()
			{
				// On death it fires seven shots at speed 2, at the aim plus −30 to +30 in steps of
				// 10: (i − 3) * 10 for i from 0 to 6.
				for (int i = 0; i < 7; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i-3) * 10;
					this.ShotAdd(rot, 2);
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵４０
		/// </summary>
		public sealed class Enemy40 : EnemyState
		{
			public Enemy40()
			{
				Resource = BitmapResource.Enemy40;
				NowHp = 650;
				Power = 380;
				Gold = 8600;
			}

			public override void ActionEvent()
			{
				this.X -= 1;

				// Fires three separately aimed shots, on frames 10, 60 and 110 of a 200-frame
				// cycle.
				if (this.Time == 10)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);

					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 60)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);

					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 110)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);

					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 200)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵４１
		/// </summary>
		public sealed class Enemy41 : EnemyState
		{
			public Enemy41()
			{
				Resource = BitmapResource.Enemy41;
				NowHp = 720;
				Power = 450;
				Gold = 10000;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
			}

			public override void DefeatEvent()
			{
				// On death it fires three fans at −15, 0 and +15 around the aim, with speeds 2,
				// 2.5 and 3, so each of the three lines carries three shots that spread apart as
				// they fly.
				for (int i = 0; i < 3; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 1) * 15;
					this.ShotAdd(rot, 2);
				}
				for (int i = 0; i < 3; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 1) * 15;
					this.ShotAdd(rot, 2.5f);
				}
				for (int i = 0; i < 3; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 1) * 15;
					this.ShotAdd(rot, 3);
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵４２
		/// </summary>
		public sealed class Enemy42 : EnemyState
		{
			/// <summary>
			/// Holds the aim captured on frame 49. It stays unchanged while the five-shot stream is
			/// fired.
			/// </summary>
			private float rot;

			public Enemy42()
			{
				Resource = BitmapResource.Enemy42;
				NowHp = 800;
				Power = 490;
				Gold = 13500;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				// Frame 49 records the aim, and frames 50, 70, 90, 110 and 130 fire along that one
				// stored line at speed 2. Time resets at 230, so the next cycle records a fresh
				// aim.
				if (this.Time == 49)
				{
					var player = PlayerState.Instance;
					this.rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
				}
				else if (this.Time == 50)
				{
					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 70)
				{
					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 90)
				{
					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 110)
				{
					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 130)
				{
					this.ShotAdd(rot, 2);
				}
				else if (this.Time == 230)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵４３
		/// </summary>
		public sealed class Enemy43 : EnemyState
		{
			public Enemy43()
			{
				Resource = BitmapResource.Enemy43;
				NowHp = 950;
				Power = 570;
				Gold = 17000;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
			}

			public override void DefeatEvent()
			{
				// On death it fires two five-shot fans (−30 to +30 in steps of 15) around the aim,
				// one at speed 2 and one at speed 2.5.
				for (int i = 0; i < 5; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 2) * 15;
					this.ShotAdd(rot, 2);
				}
				for (int i = 0; i < 5; i++)
				{
					var player = PlayerState.Instance;
					var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
					rot += (i - 2) * 15;
					this.ShotAdd(rot, 2.5f);
				}

			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵４４
		/// </summary>
		public sealed class Enemy44 : EnemyState
		{
			public Enemy44()
			{
				Resource = BitmapResource.Enemy44;
				NowHp = 1200;
				Power = 640;
				Gold = 20000;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				// Frames 50 and 60 of each 200-frame cycle each fire a five-shot fan (−30 to +30
				// in steps of 15) around the player's position at that frame.
				if (this.Time == 50 || this.Time == 60)
				{
					for (int i = 0; i < 5; i++)
					{
						var player = PlayerState.Instance;
						var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
						rot += (i - 2) * 15;
						this.ShotAdd(rot, 2);
					}
				}
				else if (this.Time == 200)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}

		/// <summary>
		/// 敵４５
		/// </summary>
		public sealed class Enemy45 : EnemyState
		{
			public Enemy45()
			{
				Resource = BitmapResource.Enemy45;
				NowHp = 1500;
				Power = 750;
				Gold = 30000;
			}

			public override void ActionEvent()
			{
				this.X -= 1;
				// Frame 50 of each 250-frame cycle fires seven shots at the aim plus −45 to +45 in
				// steps of 15, all at speed 2.
				if (this.Time == 50)
				{
					for (int i = 0; i < 7; i++)
					{
						var player = PlayerState.Instance;
						var rot = MathHelper.GetRotation(player.HitRectCenter.X, player.HitRectCenter.Y, X, Y);
						rot += (i - 3) * 15;
						this.ShotAdd(rot, 2);
					}
				}
				else if (this.Time == 250)
				{
					this.Time = 0;
				}
			}

			void ShotAdd(float rot, float speed)
			{
				var shot = EnemyShotState.AddShot(BitmapResource.EnemyShot1, Power, X, Y);
				shot.Patterns = new float[2];
				MathHelper.GetMove(rot, speed, ref shot.Patterns[0], ref shot.Patterns[1]);
				shot.UpdataAct = () =>
				{
					shot.X += shot.Patterns[0];
					shot.Y += shot.Patterns[1];

				};
			}
		}
	}
}
