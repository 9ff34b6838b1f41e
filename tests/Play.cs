/*
 * Drives the game's scenes for the tests. NewGame wipes the save file and the static shot and
 * enemy lists. Point and Buttons feed the mouse state, the position through reflection on
 * MouseEvent's NowPoint. Frame runs one event pass and one render pass into the shared renderer.
 * Click presses for exactly one frame and releases without a frame, so the next Frame sees the
 * button up. Pixel and Drawn read the back buffer that the last frame drew into.
 */
using MiniShooting2.Game;
using MiniShooting2.Game.Data;
using MiniShooting2.Game.GUI;
using MiniShooting2.Game.Input;
using MiniShooting2.Game.State;
using System.IO;
using System.Reflection;
using Xunit;

// ゲームの状態は static なので、テストは順に一つずつ走らせる
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MiniShooting2.Tests
{
    /// <summary>
    /// Display.Show のループと同じ順でシーンを動かします。マウスの位置とボタンだけをテストが与えます
    /// </summary>
    static class Play
    {
        const BindingFlags AnyMember = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

        /// <summary>
        /// Read once from Display's private field; every Frame draws through this same renderer, so
        /// Pixel sees its output.
        /// </summary>
        internal static readonly DisplayRenderer Renderer = (DisplayRenderer)Get(Display.Instance, "renderer");

        /// <summary>
        /// はじめからの状態にします (保存ファイルも消します)
        /// </summary>
        internal static void NewGame()
        {
            File.Delete("save.dat");
            GameData.Instance.Init();
            EnemyState.List.Clear();
            PlayerShotState.List.Clear();
            EnemyShotState.List.Clear();
            Buttons(false, false);
        }

        /// <summary>
        /// 非公開のフィールドかプロパティの値
        /// </summary>
        internal static object Get(object target, string name)
        {
            var field = target.GetType().GetField(name, AnyMember);
            // A field wins over a property of the same name; a name that is neither makes
            // GetProperty return null and the call throw NullReferenceException.
            return field != null ? field.GetValue(target) : target.GetType().GetProperty(name, AnyMember).GetValue(target);
        }

        internal static void Point(int x, int y)
        {
            typeof(MouseEvent).GetProperty("NowPoint", AnyMember).SetValue(MouseEvent.Instance, new SharpDX.Point(x, y));
        }

        internal static void Buttons(bool left, bool right)
        {
            foreach (var button in EnumHelper.GetValues<UseMouseButton>())
            {
                // Every button gets the same {left, right} array; the mouse rule test shows Right
                // ignoring index 0.
                button.GetAtt().UpdataState(new[] { left, right });
            }
        }

        /// <summary>
        /// 1 フレーム: イベント、描画
        /// </summary>
        internal static void Frame()
        {
            Display.Instance.Scene.OnEvent(MouseEvent.Instance);
            Renderer.Begin();
            Display.Instance.Scene.OnRender(Renderer);
            Renderer.End();
        }

        internal static void Frames(int count)
        {
            for (int i = 0; i < count; i++)
            {
                Frame();
            }
        }

        /// <summary>
        /// 指定した位置をクリックします (right なら右ボタン)
        /// </summary>
        internal static void Click(int x, int y, bool right = false)
        {
            Point(x, y);
            Buttons(!right, right);
            Frame();
            // Released without running a frame, so the press lasts one frame and gives StartPress
            // once.
            Buttons(false, false);
        }

        /// <summary>
        /// ステージ選択からレベル 1 を始めます
        /// </summary>
        internal static void EnterLevel1()
        {
            Display.Instance.Scene = new LevelSelectScene();
            Click(105, 55);
            Assert.IsType<StageScene>(Display.Instance.Scene);
        }

        /// <summary>
        /// 最後に描いた画面の色
        /// </summary>
        internal static System.Drawing.Color Pixel(int x, int y)
        {
            return ((System.Drawing.Bitmap)Get(Renderer.RenderTarget, "backBuffer")).GetPixel(x, y);
        }

        /// <summary>
        /// 最後に描いた画面の矩形に何か描かれているか
        /// </summary>
        internal static bool Drawn(int x, int y, int width, int height)
        {
            for (int i = x; i < x + width; i++)
            {
                for (int j = y; j < y + height; j++)
                {
                    // Compared by ARGB, so transparent black counts as drawn; the scan stops at
                    // the first non-black pixel, and a zero width or height gives false.
                    if (Pixel(i, j).ToArgb() != System.Drawing.Color.Black.ToArgb())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
    }
}
