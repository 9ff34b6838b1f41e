/*
 * Checks the rules the jobs depend on: stage schedules run straight through StagePart, the save
 * round trip and its line count, and prices with the limit-up remainder. It also checks page
 * wrapping with the unlock chain, the enemy strength cycle and the one-frame start press. Inside a
 * stage it checks each weapon's volley, leaving the field, piercing, invincibility, gold and game
 * over. The constructor resets to a new game before each test. Several in-stage tests freeze shots
 * by replacing UpdataAct with an empty action, so they stay where the test put them.
 */
using MiniShooting2.Game;
using MiniShooting2.Game.Data;
using MiniShooting2.Game.GUI;
using MiniShooting2.Game.Input;
using MiniShooting2.Game.State;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Xunit;

namespace MiniShooting2.Tests
{
    /// <summary>
    /// 仕事が頼る決まりごと
    /// </summary>
    public class RuleTests
    {
        public RuleTests()
        {
            Play.NewGame();
        }

        public static IEnumerable<object[]> AllStages()
        {
            return EnumHelper.GetValues<StageList>().Select(stage => new object[] { stage.ToString() });
        }

        [Theory]
        [MemberData(nameof(AllStages))]
        public void EveryStage_ClearsOnceItsScheduleHasRunAndNoEnemyIsLeft(string stage)
        {
            PlayerState.Instance.InitStagePlayBefore();
            StagePart.Instance.InitLevel((StageList)System.Enum.Parse(typeof(StageList), stage));

            // One UpdataLevel call per step, with no frames or drawing; removing spawned enemies
            // makes the end depend only on the schedule, and 3000 steps bound the loop.
            for (int i = 0; i < 3000 && StagePart.Instance.Part.EndFlag == EndFlag.None; i++)
            {
                StagePart.Instance.UpdataLevel(Display.Instance);
                EnemyState.List.Clear();
            }

            Assert.Equal(EndFlag.StageClear, StagePart.Instance.Part.EndFlag);
        }

        [Theory]
        [InlineData("Area12", new[] { 10, 50, 100, 150, 180, 250, 300, 350, 400, 425, 450, 500, 515, 530, 580 })]
        [InlineData("Area18", new[] { 10, 60, 110, 160, 210, 260, 300, 350, 375, 400, 450, 475, 500, 525, 550, 560, 570, 575, 600 })]
        [InlineData("Area29", new[] { 10, 50, 100, 150, 175, 200, 250, 300, 310, 325, 350, 375, 400, 425, 450, 475, 500, 550, 600 })]
        public void Stage_SpawnsEveryWaveOfItsSchedule(string stage, int[] expected)
        {
            PlayerState.Instance.InitStagePlayBefore();
            StagePart.Instance.InitLevel((StageList)System.Enum.Parse(typeof(StageList), stage));
            var waves = new List<int>();

            for (int i = 0; i < 3000 && StagePart.Instance.Part.EndFlag == EndFlag.None; i++)
            {
                StagePart.Instance.UpdataLevel(Display.Instance);
                // The list is emptied every step, so a count above zero means enemies spawned in
                // this step and that schedule time is recorded: Area12's first wave shows as 10.
                if (EnemyState.List.Count > 0)
                {
                    waves.Add(StagePart.Instance.Part.Time);
                }
                EnemyState.List.Clear();
            }

            Assert.Equal(expected, waves);
        }

        [Fact]
        public void SaveThenLoad_GivesBackEverySavedValue()
        {
            var player = PlayerState.Instance;
            // Values above int.MaxValue check that all three are stored as full 8-byte longs.
            player.MaxHp = 123456789012345;
            player.Power = 9876543210;
            player.Gold = 5000000000;
            player.NowEquip = PlayerWeaponList.ShootingStar;
            Play.EnterLevel1();
            // A right click inside a stage turns on auto-shot, read back through IsAutoShot.
            Play.Click(0, 0, right: true);
            StagePlayProgress.Page = 7;
            StagePlayProgress.NextEnemyStatePercent();
            // Two steps from normal: 100, then 10000, the value checked after loading.
            StagePlayProgress.NextEnemyStatePercent();
            StageList.Area3.GetAtt().IsClear = true;
            StageList.Area50.GetAtt().IsClear = true;
            PlayerWeaponList.ThroughShot.GetAtt().Buy = true;

            GameData.Instance.Save();
            GameData.Instance.Init();
            Assert.True(GameData.Instance.Load());

            // long 3 つ、列挙 1 つ、bool、int 2 つ、ステージ 50、武器 8 をそれぞれの幅のバイトで 1 行ずつ
            Assert.Equal(8 * 3 + 4 + 1 + 4 * 2 + 50 + 8, File.ReadAllLines("save.dat").Length);
            Assert.Equal(new long[] { 123456789012345, 9876543210, 5000000000 }, new[] { player.MaxHp, player.Power, player.Gold });
            Assert.Equal(PlayerWeaponList.ShootingStar, player.NowEquip);
            Assert.True(player.IsAutoShot);
            Assert.Equal(7, StagePlayProgress.Page);
            Assert.Equal(10000, StagePlayProgress.EnemyStatePercentNow);
            Assert.Equal(new[] { StageList.Area3, StageList.Area50 }, EnumHelper.GetValues<StageList>().Where(s => s.GetAtt().IsClear).ToArray());
            Assert.True(PlayerWeaponList.ThroughShot.GetAtt().Buy);
            Assert.False(PlayerWeaponList.DoubleShot.GetAtt().Buy);
        }

        [Fact]
        public void TooLittleGold_ChangesNothing_AndLimitUpKeepsTheRemainder()
        {
            var player = PlayerState.Instance;
            player.Gold = 99;
            Display.Instance.Scene = new PlayerStateUpScene();
            Play.Click(15, 65);
            Play.Click(205, 215);
            // 99 is one short of the 100 each point costs, so neither button changes anything.
            Assert.Equal(new long[] { 10, 1, 99 }, new[] { player.MaxHp, player.Power, player.Gold });

            player.Gold = 1050;
            Play.Click(15, 215);
            // 1050 buys ten points at 100 each through the button at (15,215): MaxHp 10 to 20,
            // with 50 left over.
            Assert.Equal(20, player.MaxHp);
            Assert.Equal(50, player.Gold);

            player.Gold = PlayerWeaponList.ShootingStar.GetAtt().Price - 1;
            Display.Instance.Scene = new PlayerWeaponChangeScene();
            Play.Click(255, 145);
            // Two clicks on the ShootingStar row while one gold short: no buy, and so nothing to
            // equip.
            Play.Click(255, 145);
            Assert.False(PlayerWeaponList.ShootingStar.GetAtt().Buy);
            Assert.Equal(PlayerWeaponList.ShootingStar.GetAtt().Price - 1, player.Gold);
            Assert.Equal(PlayerWeaponList.NormalShot, player.NowEquip);
        }

        [Fact]
        public void Pages_WrapBothWays_LevelsUnlockInChain_AndClearedOnesSaySo()
        {
            Display.Instance.Scene = new LevelSelectScene();
            // Back from page 0 wraps to 9, and forward from 9 wraps to 0.
            Play.Click(55, 135);
            Assert.Equal(9, StagePlayProgress.Page);
            Play.Click(205, 135);
            Assert.Equal(0, StagePlayProgress.Page);

            var stages = EnumHelper.GetValues<StageList>();
            for (int n = 0; n < stages.Length; n++)
            {
                // With n stages cleared in order, exactly n + 1 are selectable: each clear opens
                // the next.
                Assert.Equal(n + 1, stages.Count(s => s.GetAtt().IsCheck()));
                stages[n].GetAtt().IsClear = true;
            }

            // Area2 stays open but uncleared, so hovering its slot draws nothing in 400..479 by
            // 100..119, while hovering cleared Area1 draws something there.
            StageList.Area2.GetAtt().IsClear = false;
            Display.Instance.Scene = new LevelSelectScene();
            Play.Point(105, 95);
            Play.Frame();
            Assert.False(Play.Drawn(400, 100, 80, 20));
            Play.Point(105, 55);
            Play.Frame();
            Assert.True(Play.Drawn(400, 100, 80, 20));
        }

        [Fact]
        public void EnemyStrength_CyclesThroughItsFactors()
        {
            Display.Instance.Scene = new LevelSelectScene();
            var texts = new List<string>();
            // Each click multiplies by 100, and the fifth wraps back to normal.
            for (int i = 0; i < 5; i++)
            {
                Play.Click(105, 265);
                texts.Add(StagePlayProgress.GetEnemyStateText());
            }

            Assert.Equal(new[] { "敵の強さ　100倍", "敵の強さ　10000倍", "敵の強さ　1000000倍", "敵の強さ　100000000倍", "敵の強さ　通常" }, texts);
        }

        [Fact]
        public void MouseButton_StartPressLastsOneFrame()
        {
            var left = UseMouseButton.Left.GetAtt();
            var states = new List<UseMouseState>();
            // Held for three frames then released: only the first frame is StartPress. Right, fed
            // the same array, stays NotPress because it reads index 1.
            foreach (var pressed in new[] { true, true, true, false })
            {
                left.UpdataState(new[] { pressed, false });
                states.Add(left.NowState);
            }
            UseMouseButton.Right.GetAtt().UpdataState(new[] { true, false });

            Assert.Equal(new[] { UseMouseState.StartPress, UseMouseState.Pressing, UseMouseState.Pressing, UseMouseState.NotPress }, states.ToArray());
            Assert.Equal(UseMouseState.NotPress, UseMouseButton.Right.GetAtt().NowState);
        }

        [Theory]
        [InlineData("NormalShot", 1, 30)]
        [InlineData("DoubleShot", 2, 40)]
        [InlineData("TripleShot", 3, 40)]
        [InlineData("StreamShot", 3, 40)]
        [InlineData("Boomerang", 1, 15)]
        [InlineData("ThroughShot", 1, 30)]
        [InlineData("MiniMachineGun", 1, 5)]
        [InlineData("ShootingStar", 5, 25)]
        public void EachWeapon_FiresItsOwnPattern(string name, int shots, int delay)
        {
            var weapon = (PlayerWeaponList)System.Enum.Parse(typeof(PlayerWeaponList), name);
            PlayerState.Instance.NowEquip = weapon;
            Play.EnterLevel1();

            // One left click fires one volley; shots is its count and delay the ShotDelay it sets.
            Play.Click(100, 150);

            Assert.Equal(shots, PlayerShotState.List.Count);
            Assert.All(PlayerShotState.List, shot => Assert.Equal(weapon, shot.Weapon));
            Assert.Equal(delay, PlayerState.Instance.ShotDelay);
        }

        [Fact]
        public void ShotsAndEnemies_LeaveTheirListsOutsideTheStage()
        {
            Play.EnterLevel1();
            // Empty UpdataAct actions keep the shots still; all three start outside the 500 by 300
            // field (x 560, x -60, y 360), so one frame removes them.
            PlayerShotState.AddShot(BitmapResource.PlayerShot1, PlayerWeaponList.NormalShot, 1, 560, 100).UpdataAct = () => { };
            EnemyShotState.AddShot(BitmapResource.EnemyShot1, 1, -60, 100).UpdataAct = () => { };
            EnemyState.AddEnemy<EnemyState.Enemy1>(200, 360);

            Play.Frame();

            Assert.Empty(PlayerShotState.List);
            Assert.Empty(EnemyShotState.List);
            Assert.Empty(EnemyState.List);
        }

        [Fact]
        public void PlayerShot_GoesOnAHitOnlyWhenItCannotPierce()
        {
            Play.EnterLevel1();
            // Each shot lies inside one enemy and deals 1, leaving both at 1 HP; only the normal
            // shot is removed, while the piercing one stays.
            EnemyState.AddEnemy<EnemyState.Enemy1>(200, 100);
            EnemyState.AddEnemy<EnemyState.Enemy1>(300, 100);
            var through = PlayerShotState.AddShot(BitmapResource.PlayerShot1, PlayerWeaponList.ThroughShot, 1, 305, 105);
            var normal = PlayerShotState.AddShot(BitmapResource.PlayerShot1, PlayerWeaponList.NormalShot, 1, 205, 105);
            normal.UpdataAct = through.UpdataAct = () => { };

            Play.Frame();

            Assert.Equal(new long[] { 1, 1 }, EnemyState.List.Select(enemy => enemy.NowHp).ToArray());
            Assert.Same(through, Assert.Single(PlayerShotState.List));
        }

        [Fact]
        public void Hit_StartsInvincibilityAndTheSpriteFlashesWhite()
        {
            Play.EnterLevel1();
            // The ship under pointer (110,210) covers (107,207). The still power-3 shot takes HP
            // 10 to 7, and the sprite pixel at (102,202) turns white. HP holds for 49 more frames,
            // and on the 50th the same shot hits again, 7 to 4.
            Play.Point(110, 210);
            EnemyShotState.AddShot(BitmapResource.EnemyShot1, 3, 107, 207).UpdataAct = () => { };

            Play.Frame();
            Assert.Equal(7, PlayerState.Instance.NowHp);
            Assert.Equal(System.Drawing.Color.White.ToArgb(), Play.Pixel(102, 202).ToArgb());
            Play.Frames(49);
            Assert.Equal(7, PlayerState.Instance.NowHp);
            Play.Frame();
            Assert.Equal(4, PlayerState.Instance.NowHp);
        }

        [Fact]
        public void DestroyedEnemy_PaysItsGoldOnce()
        {
            Play.EnterLevel1();
            EnemyState.AddEnemy<EnemyState.Enemy1>(300, 100);
            // The enemy takes 2 damage before any frame; three frames still pay its 10 gold only
            // once.
            EnemyState.List[0].AddDamage(EnemyState.List[0].HitRect, 2);

            Play.Frames(3);

            Assert.Equal(10, PlayerState.Instance.Gold);
            Assert.Empty(EnemyState.List);
        }

        [Fact]
        public void GameOver_EndsTheStageWithoutClearingIt()
        {
            Play.EnterLevel1();
            // Zero HP ends the stage as GameOver in one frame; 50 frames later the level select
            // shows and Area1 stays uncleared.
            PlayerState.Instance.NowHp = 0;

            Play.Frame();
            Assert.Equal(EndFlag.GameOver, StagePart.Instance.Part.EndFlag);
            Play.Frames(50);

            Assert.IsType<LevelSelectScene>(Display.Instance.Scene);
            Assert.False(StageList.Area1.GetAtt().IsClear);
        }
    }
}
