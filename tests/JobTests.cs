/*
 * Drives the game through its user-facing jobs as xUnit tests. Each test points or clicks at
 * client coordinates through Play and runs frames. It then checks the current scene type, the
 * static player and stage state, the save file, or pixels of the last drawn frame. The
 * constructor's reset gives every test a fresh game with no save file, and because that state is
 * static the tests only hold when run one at a time. Coordinates are shared between tests, so a
 * rectangle checked with Drawn in one test holds the point clicked in another.
 */
using MiniShooting2.Game;
using MiniShooting2.Game.Data;
using MiniShooting2.Game.GUI;
using MiniShooting2.Game.State;
using SharpDX;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MiniShooting2.Tests
{
    /// <summary>
    /// ../shared/JOBS.md の仕事ごとに一つ
    /// </summary>
    public class JobTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so this reset (save file deleted, static
        /// state back to the start) runs before every test.
        /// </summary>
        public JobTests()
        {
            Play.NewGame();
        }

        [Fact]
        public void Start_OpensTheTitleWindow()
        {
            var form = (Form)Play.Get(Display.Instance, "form");
            var timer = new Timer { Interval = 500 };
            // A WinForms timer only ticks while a message loop runs on this thread, so arming it
            // before Main lets its Tick hide the form during Main's run, after about 500 ms.
            timer.Tick += (sender, e) => { timer.Stop(); form.Hide(); };
            timer.Start();

            typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);

            Assert.Equal("ミニシューティング2", form.Text);
            Assert.Equal(new System.Drawing.Size(500, 300), form.ClientSize);
            Assert.IsType<TitleScene>(Display.Instance.Scene);
            Assert.NotNull(Play.Get(BitmapResource.Title.GetAtt(), "bitmap"));
            // The rectangles 200..279 by 180..199 and 200..279 by 250..269 hold the points clicked
            // later for new game (210,185) and continue (210,255).
            Assert.True(Play.Drawn(200, 180, 80, 20));
            Assert.True(Play.Drawn(200, 250, 80, 20));
        }

        [Fact]
        public void NewGame_ShowsTheStartingStatus()
        {
            var player = PlayerState.Instance;
            player.MaxHp = 50;
            player.Gold = 999;
            player.NowEquip = PlayerWeaponList.DoubleShot;
            PlayerWeaponList.DoubleShot.GetAtt().Buy = true;
            StageList.Area1.GetAtt().IsClear = true;
            StagePlayProgress.Page = 3;
            StagePlayProgress.NextEnemyStatePercent();
            // Every value set above differs from the new-game state, so each assertion below shows
            // a reset: MaxHp 50 to 10, Gold 999 to 0, page 3 to 0, strength one step back to
            // normal.
            Display.Instance.Scene = new TitleScene();

            Play.Click(210, 185);

            Assert.IsType<PlayerStateViewScene>(Display.Instance.Scene);
            Assert.Equal(new long[] { 10, 1, 0 }, new[] { player.MaxHp, player.Power, player.Gold });
            Assert.Equal("ノーマルショット", player.NowEquip.GetAtt().Name);
            // Exactly one stage, Area1, is selectable after the reset, even though Area1 was
            // marked cleared above.
            Assert.Equal(StageList.Area1, Assert.Single(EnumHelper.GetValues<StageList>(), s => s.GetAtt().IsCheck()));
            Assert.Equal(0, StagePlayProgress.Page);
            Assert.Equal("敵の強さ　通常", StagePlayProgress.GetEnemyStateText());
            Assert.Equal(PlayerWeaponList.NormalShot, Assert.Single(EnumHelper.GetValues<PlayerWeaponList>(), w => w.GetAtt().Buy));
        }

        [Fact]
        public void Continue_LoadsTheSaveOrStaysOnTheTitle()
        {
            var title = new TitleScene();
            Display.Instance.Scene = title;

            // No save file exists after the constructor, so continue leaves the very same title
            // scene in place.
            Play.Click(210, 255);
            Assert.Same(title, Display.Instance.Scene);

            PlayerState.Instance.Gold = 1234;
            GameData.Instance.Save();
            // Gold is zeroed after saving, so reading 1234 after the click can only come from the
            // file.
            PlayerState.Instance.Gold = 0;
            Play.Click(210, 255);

            Assert.IsType<PlayerStateViewScene>(Display.Instance.Scene);
            Assert.Equal(1234, PlayerState.Instance.Gold);
        }

        [Theory]
        [InlineData(typeof(PlayerStateViewScene), 15, 265)]
        [InlineData(typeof(PlayerStateUpScene), 435, 275)]
        [InlineData(typeof(PlayerWeaponChangeScene), 435, 275)]
        [InlineData(typeof(LevelSelectScene), 435, 275)]
        public void Save_WritesTheSaveFileAndHidesTheButton(System.Type sceneType, int x, int y)
        {
            // The true argument lets Activator use a non-public parameterless constructor.
            var scene = (Scene)System.Activator.CreateInstance(sceneType, true);
            Display.Instance.Scene = scene;
            PlayerState.Instance.Gold = 777;

            Play.Click(x, y);
            // Zeroed after the click, so the 777 that Load gives back can only come from the file
            // the click wrote.
            PlayerState.Instance.Gold = 0;

            Assert.True(GameData.Instance.Load());
            Assert.Equal(777, PlayerState.Instance.Gold);
            Assert.Equal(false, Play.Get(Play.Get(scene, "saveButton"), "IsVisible"));

            // 隠れた保存ボタンの場所を押しても保存しない
            File.Delete("save.dat");
            Play.Click(x, y);
            Assert.False(File.Exists("save.dat"));
        }

        [Fact]
        public void StatusUp_BuysPointsAndGoesBack()
        {
            var player = PlayerState.Instance;
            player.Gold = 250;
            Display.Instance.Scene = new PlayerStateViewScene();
            Play.Click(350, 105);
            var scene = Assert.IsType<PlayerStateUpScene>(Display.Instance.Scene);

            // Gold 250 pays 100 per point: MaxHp 10 to 11 leaves 150, then Power 1 to 2 leaves 50.
            Play.Click(15, 65);
            Assert.Equal(11, player.MaxHp);
            Assert.Equal(150, player.Gold);
            Play.Click(205, 215);
            Assert.Equal(2, player.Power);
            Assert.Equal(50, player.Gold);
            Assert.Equal(true, Play.Get(Play.Get(scene, "saveButton"), "IsVisible"));

            Play.Click(435, 15);
            Assert.IsType<PlayerStateViewScene>(Display.Instance.Scene);
        }

        [Fact]
        public void Weapons_BuyThenEquip()
        {
            var player = PlayerState.Instance;
            var price = PlayerWeaponList.DoubleShot.GetAtt().Price;
            // Five over the price, so exactly 5 left after the buy proves the full price was
            // taken.
            player.Gold = price + 5;
            Display.Instance.Scene = new PlayerStateViewScene();
            Play.Click(350, 135);
            Assert.IsType<PlayerWeaponChangeScene>(Display.Instance.Scene);

            Play.Click(15, 115);
            Assert.True(PlayerWeaponList.DoubleShot.GetAtt().Buy);
            Assert.Equal(5, player.Gold);
            Assert.Equal(PlayerWeaponList.NormalShot, player.NowEquip);
            // The first click on this row only bought the weapon; the same row clicked again
            // equips it.
            Play.Click(15, 115);
            Assert.Equal(PlayerWeaponList.DoubleShot, player.NowEquip);
            Assert.True(Play.Drawn(10, 260, 200, 20));

            Play.Click(435, 15);
            Assert.IsType<PlayerStateViewScene>(Display.Instance.Scene);
        }

        [Fact]
        public void StageSelect_TurnsPagesAndRefusesLockedLevels()
        {
            Display.Instance.Scene = new PlayerStateViewScene();
            Play.Click(350, 165);
            var scene = Assert.IsType<LevelSelectScene>(Display.Instance.Scene);

            // (205,135) turns page 0 to 1; (105,55), the level 1 slot on page 0, now holds a level
            // that is still locked after a reset, so the scene stays.
            Play.Click(205, 135);
            Assert.Equal(1, StagePlayProgress.Page);
            Play.Click(105, 55);
            Assert.Same(scene, Display.Instance.Scene);

            Play.Click(435, 15);
            Assert.IsType<PlayerStateViewScene>(Display.Instance.Scene);
        }

        [Fact]
        public void PlayStage_ShipFollowsTheMouseFiresAndEnemiesCome()
        {
            Play.EnterLevel1();

            Play.Point(100, 150);
            Play.Frame();
            // The ship sits 10 pixels up and left of the pointer: (100,150) gives (90,140);
            // (600,400) would give (590,390) but is held at (480,280).
            Assert.Equal(new Vector2(90, 140), PlayerState.Instance.Position);
            Play.Point(600, 400);
            Play.Frame();
            Assert.Equal(new Vector2(480, 280), PlayerState.Instance.Position);

            // A left click fires one shot. The right click turns on auto-fire, and 40 frames
            // outrun NormalShot's 30-frame delay, so a second shot appears.
            Play.Click(100, 150);
            Assert.Single(PlayerShotState.List);
            Play.Click(100, 150, right: true);
            Play.Frames(40);

            Assert.Equal(2, PlayerShotState.List.Count);
            var enemy = Assert.Single(EnemyState.List);
            Assert.True(enemy.X < 500);
            Assert.True(Play.Drawn(10, 10, 60, 60));
        }

        [Fact]
        public void StageEnd_ClearsTheLevelFiftyFramesLater()
        {
            Play.EnterLevel1();
            Play.Point(10, 290);

            // Enemies are removed every frame so the end depends only on the stage schedule; 2000
            // frames bound the loop.
            for (int i = 0; i < 2000 && StagePart.Instance.Part.EndFlag == EndFlag.None; i++)
            {
                EnemyState.List.Clear();
                Play.Frame();
            }
            Assert.Equal(EndFlag.StageClear, StagePart.Instance.Part.EndFlag);
            // Clear is flagged at once, but the scene changes on the 50th frame after it: still
            // StageScene after 49, LevelSelectScene after one more.
            Play.Frames(49);
            Assert.IsType<StageScene>(Display.Instance.Scene);
            Play.Frame();

            Assert.IsType<LevelSelectScene>(Display.Instance.Scene);
            Assert.True(StageList.Area1.GetAtt().IsClear);
            Assert.True(StageList.Area2.GetAtt().IsCheck());
        }

        [Fact]
        public void EnemyStrength_MultipliesTheEnemiesOfAStage()
        {
            Display.Instance.Scene = new LevelSelectScene();
            // (105,265) steps enemy strength once, from normal to 100 times.
            Play.Click(105, 265);
            Assert.Equal("敵の強さ　100倍", StagePlayProgress.GetEnemyStateText());
            Play.Click(105, 55);
            Play.Point(10, 290);

            Play.Frames(10);

            // Ten frames bring the first enemy; its HP, power and gold are 100 times 2, 1 and 10.
            var enemy = Assert.Single(EnemyState.List);
            Assert.Equal(new long[] { 200, 100, 1000 }, new[] { enemy.NowHp, enemy.Power, enemy.Gold });
        }
    }
}
