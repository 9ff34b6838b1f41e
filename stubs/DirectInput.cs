// 代役 (stand-in): SharpDX.DirectInput (マウスという装置)。
// DirectInput は Windows 専用なので、ボタンの状態を WinForms の Control.MouseButtons から読みます。
using System.Windows.Forms;

namespace SharpDX.DirectInput
{
    public class DirectInput { }

    public class MouseState
    {
        /// <summary>
        /// ボタンの押下状態 (0 左、1 右、2 中)
        /// </summary>
        public bool[] Buttons = new bool[8];
    }

    public class Mouse
    {
        public Mouse(DirectInput directInput) { }

        public void Acquire() { }

        public void GetCurrentState(ref MouseState data)
        {
            var buttons = Control.MouseButtons;
            data.Buttons[0] = (buttons & MouseButtons.Left) != 0;
            data.Buttons[1] = (buttons & MouseButtons.Right) != 0;
            data.Buttons[2] = (buttons & MouseButtons.Middle) != 0;
        }
    }
}
