// 代役 (stand-in): SharpDX.Direct2D1・SharpDX.DirectWrite・SharpDX.WIC (描画装置 Direct2D、文字の DirectWrite、PNG を読む WIC)。
// Mono には d2d1.dll が無いので、ゲームが呼ぶメンバーだけを System.Drawing (libgdiplus) で実際に描きます。
using SharpDX.Mathematics.Interop;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;
using System.Windows.Forms;
using GdiBitmap = System.Drawing.Bitmap;

namespace SharpDX.Direct2D1
{
    public class Factory { }

    public struct RenderTargetProperties { }

    public struct HwndRenderTargetProperties
    {
        public IntPtr Hwnd;
        public Size2 PixelSize;
    }

    public enum AntialiasMode { PerPrimitive, Aliased }

    public enum TextAntialiasMode { Default, Aliased }

    public enum BitmapInterpolationMode { NearestNeighbor, Linear }

    public enum OpacityMaskContent { Graphics }

    public class SolidColorBrush
    {
        /// <summary>
        /// The render target is ignored and only the color is kept; in SharpDX this constructor
        /// creates a device brush owned by that render target.
        /// </summary>
        public SolidColorBrush(WindowRenderTarget renderTarget, RawColor4 color)
        {
            Color = color;
        }

        public RawColor4 Color { get; set; }
    }

    public class Bitmap : IDisposable
    {
        internal readonly GdiBitmap Image;

        Bitmap(GdiBitmap image)
        {
            Image = image;
        }

        public Size2F Size { get { return new Size2F(Image.Width, Image.Height); } }

        public static Bitmap FromWicBitmap(WindowRenderTarget renderTarget, WIC.BitmapSource wicBitmap)
        {
            return new Bitmap(new GdiBitmap(wicBitmap.Image));
        }

        public void Dispose()
        {
            Image.Dispose();
        }
    }

    /// <summary>
    /// PixelSize の裏画面に描き、EndDraw で Hwnd のコントロールへ映します
    /// </summary>
    public class WindowRenderTarget
    {
        readonly IntPtr hwnd;
        readonly GdiBitmap backBuffer;
        readonly Graphics graphics;

        public WindowRenderTarget(Factory factory, RenderTargetProperties properties, HwndRenderTargetProperties hwndProperties)
        {
            hwnd = hwndProperties.Hwnd;
            backBuffer = new GdiBitmap(hwndProperties.PixelSize.Width, hwndProperties.PixelSize.Height);
            graphics = Graphics.FromImage(backBuffer);
        }

        public AntialiasMode AntialiasMode
        {
            set { graphics.SmoothingMode = value == AntialiasMode.Aliased ? SmoothingMode.None : SmoothingMode.AntiAlias; }
        }

        public TextAntialiasMode TextAntialiasMode
        {
            set { graphics.TextRenderingHint = value == TextAntialiasMode.Aliased ? TextRenderingHint.SingleBitPerPixelGridFit : TextRenderingHint.AntiAlias; }
        }

        public RawMatrix3x2 Transform
        {
            set { graphics.Transform = new System.Drawing.Drawing2D.Matrix(value.M11, value.M12, value.M21, value.M22, value.M31, value.M32); }
        }

        /// <summary>
        /// Does nothing here, so drawing calls work at any time; Direct2D only accepts drawing
        /// between BeginDraw and EndDraw.
        /// </summary>
        public void BeginDraw() { }

        public void Clear(RawColor4? clearColor)
        {
            graphics.Clear(ToColor(clearColor ?? default(RawColor4)));
        }

        public void DrawText(string text, DirectWrite.TextFormat textFormat, RawRectangleF layoutRect, SolidColorBrush defaultForegroundBrush)
        {
            using (var font = new Font(textFormat.FontFamilyName, textFormat.FontSize, GraphicsUnit.Pixel))
            using (var brush = new SolidBrush(ToColor(defaultForegroundBrush.Color)))
            {
                graphics.DrawString(text, font, brush, ToRect(layoutRect));
            }
        }

        public void DrawBitmap(Bitmap bitmap, RawRectangleF destinationRectangle, float opacity, BitmapInterpolationMode interpolationMode)
        {
            graphics.InterpolationMode = interpolationMode == BitmapInterpolationMode.NearestNeighbor ? InterpolationMode.NearestNeighbor : InterpolationMode.Bilinear;
            DrawImage(bitmap, destinationRectangle, new ColorMatrix { Matrix33 = opacity });
        }

        /// <summary>
        /// ビットマップの不透明な所をブラシの色で塗ります
        /// </summary>
        public void FillOpacityMask(Bitmap opacityMask, SolidColorBrush brush, OpacityMaskContent content, RawRectangleF? destinationRectangle, RawRectangleF? sourceRectangle)
        {
            var c = brush.Color;
            var matrix = new ColorMatrix(new[]
            {
                new float[] { 0, 0, 0, 0, 0 },
                new float[] { 0, 0, 0, 0, 0 },
                new float[] { 0, 0, 0, 0, 0 },
                new float[] { 0, 0, 0, c.A, 0 },
                new float[] { c.R, c.G, c.B, 0, 1 },
            });
            // sourceRectangle and content are ignored and the whole mask bitmap is drawn, whereas
            // Direct2D uses only the given source part of the mask.
            DrawImage(opacityMask, destinationRectangle ?? new RawRectangleF(0, 0, opacityMask.Image.Width, opacityMask.Image.Height), matrix);
        }

        public void EndDraw()
        {
            var control = Control.FromHandle(hwnd);
            if (control == null || control.IsDisposed)
            {
                return;
            }

            using (var screen = control.CreateGraphics())
            {
                screen.DrawImageUnscaled(backBuffer, 0, 0);
            }
        }

        void DrawImage(Bitmap bitmap, RawRectangleF destinationRectangle, ColorMatrix matrix)
        {
            using (var attributes = new ImageAttributes())
            {
                attributes.SetColorMatrix(matrix);
                var rect = ToRect(destinationRectangle);
                var points = new[] { rect.Location, new PointF(rect.Right, rect.Top), new PointF(rect.Left, rect.Bottom) };
                graphics.DrawImage(bitmap.Image, points, new System.Drawing.RectangleF(0, 0, bitmap.Image.Width, bitmap.Image.Height), GraphicsUnit.Pixel, attributes);
            }
        }

        static System.Drawing.Color ToColor(RawColor4 color)
        {
            return System.Drawing.Color.FromArgb(ToByte(color.A), ToByte(color.R), ToByte(color.G), ToByte(color.B));
        }

        static int ToByte(float value)
        {
            return (int)Math.Round(Math.Max(0, Math.Min(1, value)) * 255);
        }

        static System.Drawing.RectangleF ToRect(RawRectangleF rect)
        {
            return System.Drawing.RectangleF.FromLTRB(rect.Left, rect.Top, rect.Right, rect.Bottom);
        }
    }
}

namespace SharpDX.DirectWrite
{
    public class Factory { }

    public class TextFormat
    {
        public TextFormat(Factory factory, string fontFamilyName, float fontSize)
        {
            FontFamilyName = fontFamilyName;
            FontSize = fontSize;
        }

        public string FontFamilyName { get; private set; }

        public float FontSize { get; private set; }
    }
}

namespace SharpDX.WIC
{
    public static class PixelFormat
    {
        /// <summary>
        /// 32bpp の乗算済みアルファ形式 (この代役の FormatConverter が写す唯一の形式)
        /// </summary>
        public static readonly Guid Format32bppPBGRA = Guid.NewGuid();
    }

    public enum DecodeOptions { CacheOnDemand }

    public class ImagingFactory { }

    public class BitmapSource : IDisposable
    {
        internal GdiBitmap Image;

        public void Dispose()
        {
            if (Image != null)
            {
                Image.Dispose();
            }
        }
    }

    public class BitmapFrameDecode : BitmapSource { }

    public class BitmapDecoder : IDisposable
    {
        readonly GdiBitmap image;

        public BitmapDecoder(ImagingFactory factory, Stream stream, DecodeOptions options)
        {
            using (var decoded = new GdiBitmap(stream))
            {
                image = new GdiBitmap(decoded);
            }
        }

        public BitmapFrameDecode GetFrame(int index)
        {
            return new BitmapFrameDecode { Image = new GdiBitmap(image) };
        }

        public void Dispose()
        {
            image.Dispose();
        }
    }

    public class FormatConverter : BitmapSource
    {
        public FormatConverter(ImagingFactory factory) { }

        /// <summary>
        /// 元の画像を 32bpp の乗算済みアルファ形式に写します
        /// </summary>
        public void Initialize(BitmapSource source, Guid destinationFormat)
        {
            // destinationFormat is ignored, and the copy always becomes GDI+ 32bpp premultiplied
            // ARGB, whereas WIC converts to whatever format GUID is passed.
            Image = source.Image.Clone(new System.Drawing.Rectangle(0, 0, source.Image.Width, source.Image.Height), System.Drawing.Imaging.PixelFormat.Format32bppPArgb);
        }
    }
}
