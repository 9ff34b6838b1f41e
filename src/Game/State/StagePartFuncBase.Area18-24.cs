/*
 * Scripts the enemy spawn schedules for seven stage areas. Each area is a sealed class nested
 * inside the abstract partial StagePartFuncBase, derives from it, and carries the
 * StagePlayCheckAttribute member with its own number. Each override of UpdataPart reads the
 * inherited Time counter and tests it against a fixed set of tick values in one if/else-if chain.
 * On a match it adds enemies through the static generic EnemyState.AddEnemy, passing the enemy
 * class as the type argument plus two integers. Every area spawns waves from tick 10 to tick 600
 * and calls StageClearAct once Time exceeds 600. No area holds fields of its own, so its behaviour
 * depends only on Time.
 */
namespace MiniShooting2.Game.State
{
	#region ステージパートクラス
	/// <summary>
	/// ステージ本体（パート）クラスの編
	/// </summary>
	internal abstract partial class StagePartFuncBase
	{
		#region エリア18
		/// <summary>
		/// エリア18
		/// </summary>
		[StagePlayCheckAttribute.Area18()]
		public sealed class Area18 : StagePartFuncBase
		{
			/// <summary>
			/// ステージを更新
			/// </summary>
			protected sealed override void UpdataPart()
			{
				// The chain tests Time for equality, so a branch fires only on an update where
				// Time holds exactly that value; if Time ever skipped a listed value, that wave
				// would not spawn. Nothing happens while Time is below 10 or between listed
				// values, and at most one branch runs per call because the tests cannot overlap.
				if (this.Time == 10)
				{
					// Every AddEnemy call in this file passes 500 as its first argument; only the
					// enemy type and the second argument change between waves. The first three
					// waves come 50 ticks apart, and each adds one Enemy18 with second argument
					// 40.
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 40);
				}
				else if (this.Time == 60)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 40);
				}
				else if (this.Time == 110)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 40);
				}
				else if (this.Time == 160)
				{
					// From tick 160 the single spawn becomes a pair at 140 and 240, repeated at
					// 210 and 260, giving three identical pairs 50 ticks apart.
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 240);
				}
				else if (this.Time == 210)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 240);
				}
				else if (this.Time == 260)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 240);
				}
				else if (this.Time == 300)
				{
					// Tick 300 adds six Enemy17 whose second arguments run from 20 to 120 in steps
					// of 20. The wave at 350 continues from 160 to 280 but skips 220, which again
					// gives six.
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 120);
				}
				else if (this.Time == 350)
				{
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 180);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 260);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 280);
				}
				else if (this.Time == 375)
				{
					// Two single Enemy18 at 140, 25 ticks apart, lead into the paired run that
					// follows.
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 140);
				}
				else if (this.Time == 400)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 140);
				}
				else if (this.Time == 450)
				{
					// From tick 450 each pair keeps a gap of 100 between its two values and shifts
					// both by 20 per wave: 0/100, 20/120, 40/140, and so on up to 160/260 at tick
					// 600. The interval between waves is 25 ticks up to 550, then 10 to 560 and
					// 570, then 5 to 575, then 25 again to 600.
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 0);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 100);
				}
				else if (this.Time == 475)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 120);
				}
				else if (this.Time == 500)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 140);
				}
				else if (this.Time == 525)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 160);
				}
				else if (this.Time == 550)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 180);
				}
				else if (this.Time == 560)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 200);
				}
				else if (this.Time == 570)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 220);
				}
				else if (this.Time == 575)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 240);
				}
				else if (this.Time == 600)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 260);
				}
				else if (this.Time > 600)
				{
					// The strict greater-than test means clearing starts on the first update after
					// 600, so the final wave at 600 still spawns. The call then repeats on every
					// later update where Time exceeds 600. A spawn tick above 600 added before
					// this branch would fire only after clearing had begun, and one added after it
					// would never be reached.
					this.StageClearAct();
				}
			}
		}
		#endregion

		#region エリア19
		/// <summary>
		/// エリア19
		/// </summary>
		[StagePlayCheckAttribute.Area19()]
		public sealed class Area19 : StagePartFuncBase
		{
			/// <summary>
			/// ステージを更新
			/// </summary>
			protected sealed override void UpdataPart()
			{
				// Area19 uses the same equality-tick pattern. Its opening waves at 10 and 50 add
				// four Enemy19 each: the first on the outer values 40, 80, 240 and 280, the second
				// on the inner values 120, 140, 200 and 220.
				if (this.Time == 10)
				{
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 280);
				}
				else if (this.Time == 50)
				{
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 220);
				}
				else if (this.Time == 100)
				{
					// Ticks 100 through 250 each mix two types in pairs 30 apart. At 100, Enemy19
					// at 30 and 60 sit beside Enemy16 at 130 and 160. At 150, Enemy18 at 90 and
					// 120 sit beside Enemy19 at 230 and 260.
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 30);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy16>(500, 130);
					EnemyState.AddEnemy<EnemyState.Enemy16>(500, 160);
				}
				else if (this.Time == 150)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 90);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 230);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 260);
				}
				else if (this.Time == 200)
				{
					EnemyState.AddEnemy<EnemyState.Enemy16>(500, 30);
					EnemyState.AddEnemy<EnemyState.Enemy16>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 130);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 160);
				}
				else if (this.Time == 250)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 230);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 260);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 90);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 120);
				}
				else if (this.Time == 300)
				{
					// Ticks 300, 320 and 350 each add four Enemy18 whose values mirror around 140.
					// The pairs are 20/260 and 40/240, then 60/220 and 80/200, then 100/180 and
					// 120/160, so each wave sits nearer the middle than the one before.
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 260);
				}
				else if (this.Time == 320)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 220);
				}
				else if (this.Time == 350)
				{
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy18>(500, 180);
				}
				else if (this.Time == 400)
				{
					// Three single Enemy19 at 140, spaced 25 ticks apart.
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 140);
				}
				else if (this.Time == 425)
				{
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 140);
				}
				else if (this.Time == 450)
				{
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 140);
				}
				else if (this.Time == 500)
				{
					// From 500 to 575 each wave pairs one Enemy17 with one Enemy19. The Enemy17
					// value falls by 30 per wave (110, 80, 50, 20), while the Enemy19 value rises
					// (130, 160, 190, 210).
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 110);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 130);
				}
				else if (this.Time == 525)
				{
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 160);
				}
				else if (this.Time == 550)
				{
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 50);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 190);
				}
				else if (this.Time == 575)
				{
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 210);
				}
				else if (this.Time == 600)
				{
					// The last wave at 600 adds three enemies on each side, with Enemy17 on the
					// outside and Enemy19 between them: 20/40/60 and 220/240/260.
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 220);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 260);
				}
				else if (this.Time > 600)
				{
					// Same end condition as the other areas: clearing begins once Time passes 600.
					this.StageClearAct();
				}
			}
		}
		#endregion

		#region エリア20
		/// <summary>
		/// エリア20
		/// </summary>
		[StagePlayCheckAttribute.Area20()]
		public sealed class Area20 : StagePartFuncBase
		{
			/// <summary>
			/// ステージを更新
			/// </summary>
			protected sealed override void UpdataPart()
			{
				// Area20 opens with Enemy20 pairs every 20 ticks, moving the pair up by 100 each
				// time: 40/60, then 140/160, then 240/260.
				if (this.Time == 10)
				{
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 60);
				}
				else if (this.Time == 30)
				{
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 160);
				}
				else if (this.Time == 50)
				{
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 260);
				}
				else if (this.Time == 80)
				{
					// Ticks 80 to 120 keep the 20-tick rhythm but use a different type each time
					// (Enemy17, Enemy19, Enemy20). The Enemy20 pair at 120 reuses the 240/260
					// values of tick 50.
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 160);
				}
				else if (this.Time == 100)
				{
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 220);
				}
				else if (this.Time == 120)
				{
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 260);
				}
				else if (this.Time == 150)
				{
					// Tick 150 adds one enemy of each of three types at 30, 70 and 110, which are
					// 40 apart. Tick 180 continues the 40-step with three Enemy19 at 140, 180 and
					// 220.
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 30);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 70);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 110);
				}
				else if (this.Time == 180)
				{
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 180);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 220);
				}
				else if (this.Time == 250)
				{
					// The three-enemy waves from 250 to 400 are not evenly spaced in value, and
					// call order need not follow value order: tick 400 lists 120, then 200, then
					// 0.
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 140);
				}
				else if (this.Time == 300)
				{
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 260);
				}
				else if (this.Time == 350)
				{
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 50);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 280);
				}
				else if (this.Time == 400)
				{
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 0);
				}
				else if (this.Time == 450)
				{
					// Ticks 450 and 500 each combine two enemies of one type with a single
					// Enemy19. At 450 it is Enemy20 at 20 and 240 with Enemy19 at 160; at 500 it
					// is Enemy17 at 120 and 280 with Enemy19 at 60.
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 240);
				}
				else if (this.Time == 500)
				{
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy19>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy17>(500, 280);
				}
				else if (this.Time == 550)
				{
					// The closing waves use only Enemy20 in steps of 20: three from 0 to 40 at
					// tick 550, then six from 80 to 180 at tick 600, the largest group in this
					// area.
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 0);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 40);
				}
				else if (this.Time == 600)
				{
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 180);
				}
				else if (this.Time > 600)
				{
					// Clearing begins on the first update where Time is above 600.
					this.StageClearAct();
				}
			}
		}
		#endregion

		#region エリア21
		/// <summary>
		/// エリア21
		/// </summary>
		[StagePlayCheckAttribute.Area21()]
		public sealed class Area21 : StagePartFuncBase
		{
			/// <summary>
			/// ステージを更新
			/// </summary>
			protected sealed override void UpdataPart()
			{
				// Area21 first places Enemy21 and Enemy20 on values 100 apart: 40/140/240 at tick
				// 10 and 60/160/260 at tick 50, with the types swapped between the two waves. Tick
				// 100 fills 80/180/280 with Enemy21 only.
				if (this.Time == 10)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 240);
				}
				else if (this.Time == 50)
				{
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy20>(500, 260);
				}
				else if (this.Time == 100)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 180);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 280);
				}
				else if (this.Time == 150)
				{
					// From tick 150 onward only Enemy21 spawns. Ticks 300, 350 and 400 each add
					// four, at 0/20/40/80, 100/120/140/180 and 200/220/240/280. Each group is
					// three values 20 apart plus a fourth 40 past the third, and the whole group
					// shifts by 100 per wave.
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 0);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 20);
				}
				else if (this.Time == 200)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 120);
				}
				else if (this.Time == 250)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 220);
				}
				else if (this.Time == 300)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 0);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 80);
				}
				else if (this.Time == 350)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 180);
				}
				else if (this.Time == 400)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 220);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 280);
				}
				else if (this.Time == 450)
				{
					// Tick 450 uses 0 and 280, the lowest and highest second arguments that appear
					// in this file.
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 0);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 280);
				}
				else if (this.Time == 500)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 60);
				}
				else if (this.Time == 550)
				{
					// From tick 550 the pairs close in from both sides. Each pair sums to 280 and
					// moves 20 toward 140 every 10 ticks: 40/240, 60/220, 80/200, 100/180,
					// 120/160. Tick 600 repeats the 120/160 pair from tick 590.
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 240);
				}
				else if (this.Time == 560)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 220);
				}
				else if (this.Time == 570)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 200);
				}
				else if (this.Time == 580)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 180);
				}
				else if (this.Time == 590)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 160);
				}
				else if (this.Time == 600)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 160);
				}
				else if (this.Time > 600)
				{
					// Clearing begins once Time passes 600.
					this.StageClearAct();
				}
			}
		}
		#endregion

		#region エリア22
		/// <summary>
		/// エリア22
		/// </summary>
		[StagePlayCheckAttribute.Area22()]
		public sealed class Area22 : StagePartFuncBase
		{
			/// <summary>
			/// ステージを更新
			/// </summary>
			protected sealed override void UpdataPart()
			{
				// Area22 starts with a lone Enemy22. At ticks 50 and 100 it places one Enemy22
				// beside two Enemy21: first at 20/60/100 with Enemy22 in the middle, then at
				// 20/80/120 with Enemy22 on the lowest value.
				if (this.Time == 10)
				{
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 40);
				}
				else if (this.Time == 50)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 100);
				}
				else if (this.Time == 100)
				{
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 120);
				}
				else if (this.Time == 150)
				{
					// Waves of three Enemy22 are spaced 40 apart in value (180/220/260 at tick
					// 150, 100/140/180 at tick 200). The Enemy21 pairs at 185 and 225 come 35 and
					// 25 ticks after the preceding wave, off the 50-tick grid used elsewhere.
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 180);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 220);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 260);
				}
				else if (this.Time == 185)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 240);
				}
				else if (this.Time == 200)
				{
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 180);
				}
				else if (this.Time == 225)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 160);
				}
				else if (this.Time == 250)
				{
					// Each wave from 250 to 600 adds three enemies of a single type. At 300 and
					// 400 the values are listed in descending order (260, 240, 220 and 200, 180,
					// 160).
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 60);
				}
				else if (this.Time == 300)
				{
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 260);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 220);
				}
				else if (this.Time == 350)
				{
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 120);
				}
				else if (this.Time == 400)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 180);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 160);
				}
				else if (this.Time == 450)
				{
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 0);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 80);
				}
				else if (this.Time == 500)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 100);
				}
				else if (this.Time == 550)
				{
					// Tick 550 breaks the even spacing: its 10 sits far from the 140/180 pair.
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 10);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 180);
				}
				else if (this.Time == 600)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 200);
				}
				else if (this.Time > 600)
				{
					// Clearing begins once Time passes 600.
					this.StageClearAct();
				}
			}
		}
		#endregion

		#region エリア23
		/// <summary>
		/// エリア23
		/// </summary>
		[StagePlayCheckAttribute.Area23()]
		public sealed class Area23 : StagePartFuncBase
		{
			/// <summary>
			/// ステージを更新
			/// </summary>
			protected sealed override void UpdataPart()
			{
				// Area23 opens with one Enemy23 every 10 ticks, its value rising by 20 each time
				// (40, 60, 80, 100). Tick 50 continues the run with one each of Enemy21, Enemy22
				// and Enemy23 at 120, 140 and 160.
				if (this.Time == 10)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 40);
				}
				else if (this.Time == 20)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 60);
				}
				else if (this.Time == 30)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 80);
				}
				else if (this.Time == 40)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 100);
				}
				else if (this.Time == 50)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 160);
				}
				else if (this.Time == 100)
				{
					// Ticks 100 to 350 each add three enemies of a single type, cycling through
					// Enemy23, Enemy22 and Enemy21 every 50 ticks, so each type appears twice.
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 220);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 260);
				}
				else if (this.Time == 150)
				{
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 180);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 200);
				}
				else if (this.Time == 200)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 140);
				}
				else if (this.Time == 250)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 60);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 100);
				}
				else if (this.Time == 300)
				{
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 140);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 240);
				}
				else if (this.Time == 350)
				{
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 0);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 260);
				}
				else if (this.Time == 400)
				{
					// Ticks 400, 450 and 500 add Enemy23 pairs 20 apart, with values stepping up
					// by 100 and then 90: 70/90, 170/190, 260/280.
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 70);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 90);
				}
				else if (this.Time == 450)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 170);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 190);
				}
				else if (this.Time == 500)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 260);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 280);
				}
				else if (this.Time == 550)
				{
					// The last two waves add three Enemy23 each at uneven spacing: 20/80/190, then
					// 90/200/250.
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 80);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 190);
				}
				else if (this.Time == 600)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 90);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 250);
				}
				else if (this.Time > 600)
				{
					// Clearing begins once Time passes 600.
					this.StageClearAct();
				}
			}
		}
		#endregion

		#region エリア24
		/// <summary>
		/// エリア24
		/// </summary>
		[StagePlayCheckAttribute.Area24()]
		public sealed class Area24 : StagePartFuncBase
		{
			/// <summary>
			/// ステージを更新
			/// </summary>
			protected sealed override void UpdataPart()
			{
				// Area24 begins with one Enemy24 at 40. Tick 50 adds three more at 70, 100 and
				// 130, continuing the same 30-step from the first.
				if (this.Time == 10)
				{
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 40);
				}
				else if (this.Time == 50)
				{
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 70);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 130);
				}
				else if (this.Time == 100)
				{
					// Ticks 100 to 200 each place one type between two of the other, with values
					// 30 apart. At 100 an Enemy23 at 190 sits between Enemy24 at 160 and 220; at
					// 150 and 200 the types are swapped.
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 160);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 190);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 220);
				}
				else if (this.Time == 150)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 70);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 130);
				}
				else if (this.Time == 200)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 170);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 230);
				}
				else if (this.Time == 250)
				{
					// Ticks 250 and 300 each add one enemy of three consecutive types in a row:
					// Enemy21/22/23 at 20/40/60, then Enemy22/23/24 at 170/200/230.
					EnemyState.AddEnemy<EnemyState.Enemy21>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 40);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 60);
				}
				else if (this.Time == 300)
				{
					EnemyState.AddEnemy<EnemyState.Enemy22>(500, 170);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 200);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 230);
				}
				else if (this.Time == 350)
				{
					// From 350 to 450 the Enemy24 pairs move inward: 0/270, then 100/200, then
					// 130/180.
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 0);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 270);
				}
				else if (this.Time == 400)
				{
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 100);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 200);
				}
				else if (this.Time == 450)
				{
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 130);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 180);
				}
				else if (this.Time == 500)
				{
					// Enemy23 pairs 20 apart step by 100 across the range: 20/40, 120/140,
					// 220/240. Tick 600 adds an Enemy24 at 270 to the last pair.
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 20);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 40);
				}
				else if (this.Time == 550)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 120);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 140);
				}
				else if (this.Time == 600)
				{
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 220);
					EnemyState.AddEnemy<EnemyState.Enemy23>(500, 240);
					EnemyState.AddEnemy<EnemyState.Enemy24>(500, 270);
				}
				else if (this.Time > 600)
				{
					// Clearing begins once Time passes 600, after the final wave at 600 has
					// spawned.
					this.StageClearAct();
				}
			}
		}
		#endregion
	}
	#endregion
}
