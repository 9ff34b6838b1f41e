/*
 * Starts the game by taking the Display singleton, setting its scene to a new title scene, and
 * then calling Show. The scene is assigned before Show is called.
 */
using MiniShooting2.Game.GUI;
using System;

namespace MiniShooting2.Game
{
    /// <summary>
    /// プログラムのエントリーポイント
    /// </summary>
    internal static class Program
    {
        /// <summary>
        /// プログラムのタイトル
        /// </summary>
        internal const string Name = "ミニシューティング2";

        /// <summary>
        /// プログラムのエントリーポイント
        /// </summary>
        [STAThread]
        private static void Main()
        {
            var display = Display.Instance;
            // タイトルシーンで始める
            display.Scene = new TitleScene();
            display.Show();
        }
    }
}
