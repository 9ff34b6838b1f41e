// 代役 (stand-in): SharpDX.Windows.RenderLoop (SharpDX.Desktop に入っていて Win32 専用、配布もされていない)。
// フォームを表示し、開いている間メッセージを処理しながら毎秒約 60 回コールバックを呼びます
// (Direct2D のウィンドウは垂直同期で 60 フレーム毎秒、ゲームの速さはすべてフレーム単位)。
using System.Diagnostics;
using System.Threading;
using System.Windows.Forms;

namespace SharpDX.Windows
{
    /// <summary>
    /// Paces callbacks by sleeping until frame n's n/60-second mark, unlike SharpDX, which calls
    /// back without pausing.
    /// </summary>
    public class RenderLoop
    {
        public delegate void RenderCallback();

        const int FramesPerSecond = 60;

        public static void Run(Control form, RenderCallback renderCallback)
        {
            form.Show();
            var watch = Stopwatch.StartNew();
            for (long frame = 1; ; frame++)
            {
                Application.DoEvents();
                if (form.IsDisposed || !form.Visible)
                {
                    return;
                }

                renderCallback();

                var wait = frame * 1000 / FramesPerSecond - watch.ElapsedMilliseconds;
                if (wait > 0)
                {
                    Thread.Sleep((int)wait);
                }
            }
        }
    }
}
