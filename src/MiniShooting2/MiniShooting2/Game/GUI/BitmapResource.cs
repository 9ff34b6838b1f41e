using SharpDX;
using SharpDX.Direct2D1;
using SharpDX.WIC;
using System;
using System.Collections.Generic;
using System.IO;
using Bitmap = SharpDX.Direct2D1.Bitmap;
using PixelFormat = SharpDX.WIC.PixelFormat;

namespace MiniShooting2.Game.GUI
{
    static class BitmapResourceEx
    {
        static readonly List<BitmapResourceAttribute> list = AttributeLoader.FromAllEnum<BitmapResourceAttribute, BitmapResource>();

        internal static BitmapResourceAttribute GetAtt(this BitmapResource ex)
        {
            return list[(int)ex];
        }
    }

    sealed class BitmapResourceAttribute : Attribute
    {
        internal readonly string Path;
        internal readonly Size2 FrameSize;
        Bitmap bitmap;

        static readonly ImagingFactory imageFactory = new ImagingFactory();

        internal BitmapResourceAttribute(string name, int width, int height)
        {
            Path = "リソース/" + name + ".png";
            FrameSize = new Size2(width, height);
        }

        internal Bitmap Load(DisplayRenderer dr)
        {
            if (bitmap == null)
                bitmap = LoadBitmap(dr);
            return bitmap;
        }

        internal void Unload()
        {
            using (bitmap)
                bitmap = null;
        }

        Bitmap LoadBitmap(DisplayRenderer dr)
        {
            using (var fileStream = new FileStream(Path, FileMode.Open))
            using (var decoder = new BitmapDecoder(imageFactory, fileStream, DecodeOptions.CacheOnDemand))
            using (var converter = new FormatConverter(imageFactory))
            using (var frame = decoder.GetFrame(0))
            {
                converter.Initialize(frame, PixelFormat.Format32bppPBGRA);
                return Bitmap.FromWicBitmap(dr.RenderTarget, converter);
            }
        }
    }
}
