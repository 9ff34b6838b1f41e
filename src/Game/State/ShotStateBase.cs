using MiniShooting2.Game.GUI;
using System;
using SharpDX;

namespace MiniShooting2.Game.State
{
    abstract class ShotStateBase
    {
        /// <summary>
        /// 向きベクトル
        /// </summary>
        public Direction Direction { get; set; }

        /// <summary>
        /// 各弾の特殊な挙動を割り当てるために、使用者の裁量で使う値です。
        /// </summary>
        public float[] Patterns { get; set; }

        /// <summary>
        /// 攻撃力
        /// </summary>
        public long Power { get; protected set; }

        /// <summary>
        /// X 座標
        /// </summary>
        internal float X { get; set; }

        /// <summary>
        /// Y 座標
        /// </summary>
        internal float Y { get; set; }

        /// <summary>
        /// 座標
        /// </summary>
        internal Vector2 Position
        {
            get { return new Vector2(X, Y); }
            set
            {
                X = value.X;
                Y = value.Y;
            }
        }

        /// <summary>
        /// 使用するリソース
        /// </summary>
        internal BitmapResource BitmapResource { get; set; }

        /// <summary>
        /// サイズ
        /// </summary>
        internal Size2 Size { get { return BitmapResource.GetAtt().FrameSize; } }

        /// <summary>
        /// 横幅
        /// </summary>
        internal int Width { get { return Size.Width; } }

        /// <summary>
        /// 高さ
        /// </summary>
        internal int Height { get { return Size.Height; } }

        /// <summary>
        /// 矩形
        /// </summary>
        internal RectangleF Rect { get { return new RectangleF(X, Y, Width, Height); } }


        /// <summary>
        /// 射撃while処理イベント
        /// </summary>
        internal Action UpdataAct;

        /// <summary>
        /// 射撃while処理イベント
        /// </summary>
        internal abstract void ShotTimeFunc();


        /// <summary>
        /// この弾を無にしたい場合に使用します
        /// </summary>
        internal abstract void Delete();


        internal void Render(DisplayRenderer dr)
        {
            dr.DrawBitmap(BitmapResource, Direction, X, Y);
        }

        internal void Updata()
        {
            //生存条件
            if (StagePart.StageDisplayRect.Intersects(Rect))
            {
                UpdataAct();

                this.ShotTimeFunc();
            }
            else
            {
                //画面外に出たら死亡処理
                this.Delete();
            }
        }
    }
}
