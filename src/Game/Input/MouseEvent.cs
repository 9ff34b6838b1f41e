/*
 * Polls the mouse once per update and keeps a per-button press state for the rest of the game to
 * query. Updata must run each frame before any reads. It converts the cursor into client
 * coordinates of the given form and advances each button's state machine from the DirectInput
 * button array. Each button's state is stored on its UseMouseButtonAttribute in a static list, so
 * it is global. The transitions come from the NextState declared on each UseMouseState member.
 */
using SharpDX;
using SharpDX.DirectInput;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MiniShooting2.Game.Input
{
    sealed class MouseEvent
    {
        internal static readonly MouseEvent Instance = new MouseEvent();

        readonly Mouse mouse;
        MouseState mouseState;
        readonly UseMouseButton[] buttons;

        MouseEvent()
        {
            mouse = new Mouse(new DirectInput());
            // Acquired once, when the constructor runs on the first access to Instance.
            mouse.Acquire();
            mouseState = new MouseState();
            buttons = EnumHelper.GetValues<UseMouseButton>();
        }

        internal void Updata(Form form)
        {
            UpdataMousePoint(form);
            UpdataMouseState();
        }

        void UpdataMousePoint(Form form)
        {
            var mp = System.Windows.Forms.Cursor.Position;
            var fp = form.PointToScreen(new System.Drawing.Point(0, 0));
            // Example: a cursor at screen (500, 300) with the client origin at (100, 50) gives
            // (400, 250); a cursor outside the form gives negative values or values past its size.
            NowPoint = new Point(mp.X - fp.X, mp.Y - fp.Y);
        }

        void UpdataMouseState()
        {
            mouse.GetCurrentState(ref mouseState);
            foreach (var op in buttons)
                op.GetAtt().UpdataState(mouseState.Buttons);
        }

        internal Point NowPoint { get; private set; }
        internal bool IsPress(UseMouseButton button) { return button.GetAtt().NowState.GetAtt().IsPress; }
        internal UseMouseState GetState(UseMouseButton button) { return button.GetAtt().NowState; }
    }

    static class UseMouseButtonEx
    {
        static readonly List<UseMouseButtonAttribute> list = AttributeLoader.FromAllEnum<UseMouseButtonAttribute, UseMouseButton>();

        internal static UseMouseButtonAttribute GetAtt(this UseMouseButton ex)
        {
            return list[(int)ex];
        }
    }

    sealed class UseMouseButtonAttribute : Attribute
    {
        internal readonly int Tag;
        /// <summary>
        /// Starts as NotPress, the enum's zero value.
        /// </summary>
        internal UseMouseState NowState { get; private set; }

        internal UseMouseButtonAttribute(int tag)
        {
            Tag = tag;
        }

        internal void UpdataState(bool[] ary)
        {
            if (ary[Tag])
            {
                // While held, NotPress becomes StartPress, and both StartPress and Pressing become
                // Pressing, so StartPress lasts exactly one update per press.
                NowState = NowState.GetAtt().NextState;
            }
            else
            {
                // Any release resets to NotPress at once, so releasing and pressing again across
                // two updates yields a new StartPress.
                NowState = UseMouseState.NotPress;
            }
        }
    }

    static class UseMouseStateEx
    {
        static readonly List<UseMouseStateAttribute> list = AttributeLoader.FromAllEnum<UseMouseStateAttribute, UseMouseState>();

        internal static UseMouseStateAttribute GetAtt(this UseMouseState ex)
        {
            return list[(int)ex];
        }
    }

    sealed class UseMouseStateAttribute : Attribute
    {
        internal readonly bool IsPress;
        internal readonly UseMouseState NextState;

        internal UseMouseStateAttribute(bool isPress, UseMouseState nextState)
        {
            IsPress = isPress;
            NextState = nextState;
        }
    }

    /// <summary>
    /// 使うマウスのボタン
    /// </summary>
    enum UseMouseButton
    {
        [UseMouseButton(0)]
        Left,
        [UseMouseButton(1)]
        Right,
    }

    /// <summary>
    /// マウスのボタンの状態
    /// </summary>
    enum UseMouseState
    {
        [UseMouseState(false, UseMouseState.StartPress)]
        NotPress,
        [UseMouseState(true, UseMouseState.Pressing)]
        StartPress,
        [UseMouseState(true, UseMouseState.Pressing)]
        Pressing,
    }
}
