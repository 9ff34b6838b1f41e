/*
 * Describes every image the game draws and loads each one lazily into a Direct2D bitmap. Each
 * BitmapResource member carries a BitmapResourceAttribute naming a PNG and a frame size.
 * BitmapResourceEx gathers those attributes once into a static list, and GetAtt returns the entry
 * for a member. Load on that entry decodes the PNG through WIC the first time and reuses the
 * cached bitmap afterwards, until Unload disposes it. The cache lives in the attribute object, so
 * it works only through the shared instances that GetAtt returns.
 */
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
        /// <summary>
        /// Built once, on first use of this class, and indexed by each member's integer value.
        /// </summary>
        static readonly List<BitmapResourceAttribute> list = AttributeLoader.FromAllEnum<BitmapResourceAttribute, BitmapResource>();

        internal static BitmapResourceAttribute GetAtt(this BitmapResource ex)
        {
            // Members have no explicit values, so Title is 0, Player 1, PlayerShot1 to PlayerShot4
            // are 2 to 5, EnemyShot1 and EnemyShot2 are 6 and 7, and Enemy1 to Enemy45 are 8 to
            // 52. Player therefore reads list[1], and the list must hold its entries in that
            // order.
            return list[(int)ex];
        }
    }

    sealed class BitmapResourceAttribute : Attribute
    {
        /// <summary>
        /// A relative path, resolved against the working directory: the fixed folder prefix, then
        /// the name, then .png.
        /// </summary>
        internal readonly string Path;
        /// <summary>
        /// Stored as given and never compared with the image's actual pixel size here.
        /// </summary>
        internal readonly Size2 FrameSize;
        /// <summary>
        /// Cached bitmap; null until the first Load and again after Unload.
        /// </summary>
        Bitmap bitmap;

        /// <summary>
        /// One WIC factory shared by every attribute's decoding.
        /// </summary>
        static readonly ImagingFactory imageFactory = new ImagingFactory();

        internal BitmapResourceAttribute(string name, int width, int height)
        {
            Path = "リソース/" + name + ".png";
            FrameSize = new Size2(width, height);
        }

        internal Bitmap Load(DisplayRenderer dr)
        {
            // Only the first call's renderer is used, so the cached bitmap is created on that
            // render target, and later calls receive it whatever renderer they pass.
            if (bitmap == null)
                bitmap = LoadBitmap(dr);
            return bitmap;
        }

        internal void Unload()
        {
            // Disposes the cached bitmap if there is one and clears the field, so the next Load
            // decodes again. A using block on null does nothing, so a second Unload has no further
            // effect.
            using (bitmap)
                bitmap = null;
        }

        Bitmap LoadBitmap(DisplayRenderer dr)
        {
            // Throws if the file is missing or cannot be decoded. The assignment in Load then
            // never happens, so nothing is cached and a later Load tries again.
            using (var fileStream = new FileStream(Path, FileMode.Open, FileAccess.Read))
            using (var decoder = new BitmapDecoder(imageFactory, fileStream, DecodeOptions.CacheOnDemand))
            using (var converter = new FormatConverter(imageFactory))
            using (var frame = decoder.GetFrame(0))
            {
                // Only the first frame of the file is used, converted to 32-bit premultiplied BGRA
                // before the Direct2D bitmap is made from it.
                converter.Initialize(frame, PixelFormat.Format32bppPBGRA);
                return Bitmap.FromWicBitmap(dr.RenderTarget, converter);
            }
        }
    }

    /// <summary>
    /// 画像リソース
    /// </summary>
    enum BitmapResource
    {
        /// <summary>
        /// The first argument is the file name without folder or extension, followed by the frame
        /// width and height.
        /// </summary>
        [BitmapResource("Title", 340, 160)]
        Title,
        [BitmapResource("Player", 20, 20)]
        Player,
        [BitmapResource("PlayerShot1", 10, 4)]
        PlayerShot1,
        [BitmapResource("PlayerShot2", 10, 10)]
        PlayerShot2,
        [BitmapResource("PlayerShot3", 6, 3)]
        PlayerShot3,
        [BitmapResource("PlayerShot4", 8, 8)]
        PlayerShot4,
        [BitmapResource("EnemyShot1", 6, 6)]
        EnemyShot1,
        [BitmapResource("EnemyShot2", 8, 8)]
        EnemyShot2,
        [BitmapResource("Enemy1", 20, 20)]
        Enemy1,
        [BitmapResource("Enemy2", 20, 20)]
        Enemy2,
        [BitmapResource("Enemy3", 20, 20)]
        Enemy3,
        [BitmapResource("Enemy4", 20, 20)]
        Enemy4,
        [BitmapResource("Enemy5", 20, 20)]
        Enemy5,
        [BitmapResource("Enemy6", 20, 20)]
        Enemy6,
        [BitmapResource("Enemy7", 20, 20)]
        Enemy7,
        [BitmapResource("Enemy8", 20, 20)]
        Enemy8,
        [BitmapResource("Enemy9", 20, 20)]
        Enemy9,
        [BitmapResource("Enemy10", 20, 20)]
        Enemy10,
        [BitmapResource("Enemy11", 20, 20)]
        Enemy11,
        [BitmapResource("Enemy12", 20, 20)]
        Enemy12,
        [BitmapResource("Enemy13", 20, 20)]
        Enemy13,
        [BitmapResource("Enemy14", 20, 20)]
        Enemy14,
        [BitmapResource("Enemy15", 20, 20)]
        Enemy15,
        [BitmapResource("Enemy16", 20, 20)]
        Enemy16,
        [BitmapResource("Enemy17", 20, 20)]
        Enemy17,
        [BitmapResource("Enemy18", 20, 20)]
        Enemy18,
        [BitmapResource("Enemy19", 20, 20)]
        Enemy19,
        [BitmapResource("Enemy20", 20, 20)]
        Enemy20,
        [BitmapResource("Enemy21", 20, 20)]
        Enemy21,
        [BitmapResource("Enemy22", 20, 20)]
        Enemy22,
        [BitmapResource("Enemy23", 20, 20)]
        Enemy23,
        [BitmapResource("Enemy24", 20, 20)]
        Enemy24,
        [BitmapResource("Enemy25", 20, 20)]
        Enemy25,
        [BitmapResource("Enemy26", 20, 20)]
        Enemy26,
        [BitmapResource("Enemy27", 20, 20)]
        Enemy27,
        [BitmapResource("Enemy28", 20, 20)]
        Enemy28,
        [BitmapResource("Enemy29", 20, 20)]
        Enemy29,
        [BitmapResource("Enemy30", 20, 20)]
        Enemy30,
        [BitmapResource("Enemy31", 20, 20)]
        Enemy31,
        [BitmapResource("Enemy32", 20, 20)]
        Enemy32,
        [BitmapResource("Enemy33", 20, 20)]
        Enemy33,
        [BitmapResource("Enemy34", 20, 20)]
        Enemy34,
        [BitmapResource("Enemy35", 20, 20)]
        Enemy35,
        [BitmapResource("Enemy36", 20, 20)]
        Enemy36,
        [BitmapResource("Enemy37", 20, 20)]
        Enemy37,
        [BitmapResource("Enemy38", 20, 20)]
        Enemy38,
        [BitmapResource("Enemy39", 20, 20)]
        Enemy39,
        [BitmapResource("Enemy40", 20, 20)]
        Enemy40,
        [BitmapResource("Enemy41", 20, 20)]
        Enemy41,
        [BitmapResource("Enemy42", 20, 20)]
        Enemy42,
        [BitmapResource("Enemy43", 20, 20)]
        Enemy43,
        [BitmapResource("Enemy44", 20, 20)]
        Enemy44,
        [BitmapResource("Enemy45", 20, 20)]
        Enemy45,
    }
}
