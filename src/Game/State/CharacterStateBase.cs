/*
 * Holds a character's position, direction, bitmap resource, hit points and damage-immunity
 * countdown. The body size comes from the resource's frame size. AddDamage applies damage only
 * while the countdown is zero and the given rectangle overlaps HitRect, and it then restarts the
 * countdown at NoDamageTimeStartValue. Render draws the bitmap normally while the countdown is
 * zero and as a white mask while it runs.
 */
using MiniShooting2.Game.GUI;
using SharpDX;

namespace MiniShooting2.Game.State
{
    abstract class CharacterStateBase
    {
        internal Direction Direction { get; set; }
        private int noDamageTime;
        /// <summary>
        /// The setter clamps values to 0..NoDamageTimeStartValue. With a start value of 30, setting
        /// 35 stores 30 and setting -1 stores 0.
        /// </summary>
        public int NoDamageTime { get { return noDamageTime; } protected set { noDamageTime = MathHelper.Clamp(value, 0, NoDamageTimeStartValue); } }
        abstract internal int NoDamageTimeStartValue { get; }
        internal bool IsHitDamage { get { return NoDamageTime == 0; } }
        internal bool IsDead { get { return NowHp == 0; } }

        abstract internal long NowHp { get; set; }
        abstract internal long Power { get; set; }
        internal float X { get;  set; }
        internal float Y { get; set; }
        internal Vector2 Position
        {
            get { return new Vector2(X, Y); }
            set
            {
                X = value.X;
                Y = value.Y;
            }
        }
        internal BitmapResource Resource { get; set; }
        internal Size2 Size { get { return Resource.GetAtt().FrameSize; } }
        internal int Width { get { return Size.Width; } }
        internal int Height { get { return Size.Height; } }

        internal RectangleF BodyRect { get { return new RectangleF(X, Y, Width, Height); } }

        abstract internal RectangleF HitRect { get; }

        internal void Render(DisplayRenderer dr)
        {
            if (IsHitDamage)
            {
                dr.DrawBitmap(Resource, Direction, X, Y);
            }
            else
            {
                dr.DrawBitmapMask(Resource, Color.White, Direction, X, Y);
            }
        }
        internal bool AddDamage(RectangleF hitRect, long damage)
        {
            if (!IsHitDamage) return false;

            if (hitRect.Intersects(HitRect))
            {
                // The countdown restarts before HP is reduced. A second overlapping hit in the
                // same frame therefore fails the IsHitDamage check and deals no damage.
                NoDamageTime = NoDamageTimeStartValue;
                NowHp -= damage;
                return true;
            }
            return false;
        }
    }
}
