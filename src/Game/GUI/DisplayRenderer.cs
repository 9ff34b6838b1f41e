/*
 * Draws the game into a window through Direct2D and DirectWrite. The constructor builds a render
 * target bound to the given window handle, one shared solid brush and one small text format, and
 * turns antialiasing off for both shapes and text. A frame starts with Begin, which begins drawing
 * and clears to black, and ends with End. The draw calls go in between. Each draw call sets the
 * shared brush color or the render target Transform itself, so no call relies on what an earlier
 * call left behind.
 */
using SharpDX;
using SharpDX.Direct2D1;
using System;
using Factory = SharpDX.Direct2D1.Factory; // 曖昧

namespace MiniShooting2.Game.GUI
{
    sealed class DisplayRenderer
    {
        internal readonly Factory Dx2DFactory;
        internal readonly WindowRenderTarget RenderTarget;

        /// <summary>
        /// Shared by text and mask drawing. Its color is overwritten on every such call, so it
        /// keeps whatever color was drawn last.
        /// </summary>
        internal readonly SolidColorBrush Brush;

        internal readonly SharpDX.DirectWrite.Factory DxWriteFactory;
        internal readonly SharpDX.DirectWrite.TextFormat SmallText;

        internal DisplayRenderer(IntPtr hwnd, int width, int height)
        {
            Dx2DFactory = new Factory();
            RenderTarget = new WindowRenderTarget(
                Dx2DFactory,
                new RenderTargetProperties(),
                new HwndRenderTargetProperties()
                {
                    Hwnd = hwnd,
                    PixelSize = new Size2(width, height),
                }
                );

            Brush = new SolidColorBrush(RenderTarget, default(Color4));

            DxWriteFactory = new SharpDX.DirectWrite.Factory();
            SmallText = new SharpDX.DirectWrite.TextFormat(
                DxWriteFactory,
                "MS Gothic",
                15.5f
                );

            //図形描画のアンチエイリアス処理を無効にする
            RenderTarget.AntialiasMode = AntialiasMode.Aliased;
            //文字描画のアンチエイリアス処理を無効にする
            RenderTarget.TextAntialiasMode = SharpDX.Direct2D1.TextAntialiasMode.Aliased;
        }

        internal void Begin()
        {
            RenderTarget.BeginDraw();
            RenderTarget.Clear(Color.Black);
        }

        internal void End()
        {
            RenderTarget.EndDraw();
        }

        internal void DrawSmallText(string text, Color color, float x, float y)
        {
            Brush.Color = color;

            //元の座標に戻す操作
            RenderTarget.Transform = Matrix3x2.Scaling(1);

            // The layout box is fixed at 500 by 20 from (x, y), whatever the text's length.
            RenderTarget.DrawText(
                text,
                SmallText,
                new RectangleF(x, y, 500, 20),
                Brush
            );
        }

        internal void DrawBitmap(BitmapResource resource, Direction dir, float x, float y)
        {
            var size = resource.GetAtt().FrameSize;
            Bitmap source = resource.GetAtt().Load(this);
            int width = size.Width;
            int height = size.Height;
            float texWidth = source.Size.Width;
            float texHeight = source.Size.Height;
            // The destination uses the whole bitmap's pixel size, while the pivot below uses the
            // frame size from the resource's attribute.
            RectangleF destRect = new RectangleF(x, y, texWidth, texHeight);

            // Must be set before drawing, because Direct2D applies the current transform to the
            // draw call. The pivot is the frame's center with integer halves: a 15 by 15 frame at
            // (80, 10) pivots at (87, 17).
            RenderTarget.Transform = dir.GetAtt().GetScalingMatrix(x + (width / 2), y + (height / 2));

            RenderTarget.DrawBitmap(source, destRect, 1.0f, BitmapInterpolationMode.NearestNeighbor);
        }

        internal void DrawBitmapMask(BitmapResource resource, Color color, Direction dir, float x, float y)
        {
            var size = resource.GetAtt().FrameSize;
            Bitmap source = resource.GetAtt().Load(this);
            int width = size.Width;
            int height = size.Height;
            float texWidth = source.Size.Width;
            float texHeight = source.Size.Height;
            RectangleF destRect = new RectangleF(x, y, texWidth, texHeight);

            Brush.Color = color;

            RenderTarget.Transform = dir.GetAtt().GetScalingMatrix(x + (width / 2), y + (height / 2));
            // Paints the brush color wherever the bitmap has alpha, giving a one-color silhouette.
            // Direct2D only accepts FillOpacityMask while the target is in aliased mode, which the
            // constructor sets.
            RenderTarget.FillOpacityMask(
                source,
                Brush,
                OpacityMaskContent.Graphics,
                destRect,
                null
            );
        }
    }
}
