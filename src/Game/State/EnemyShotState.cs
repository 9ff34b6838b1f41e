/*
 * Enemy bullets face Left and are created only through AddShot, which registers each one in the
 * shared static List. Delete removes a bullet from that list, and every shot-time tick tests the
 * bullet's rectangle and power against the player.
 */
using MiniShooting2.Game.GUI;
using System.Collections.Generic;
using SharpDX;

namespace MiniShooting2.Game.State
{
    sealed class EnemyShotState : ShotStateBase
    {
        public static readonly List<EnemyShotState> List = new List<EnemyShotState>();

        public static EnemyShotState AddShot(BitmapResource resource, long power, float x, float y)
        {
            var shot = new EnemyShotState();

            shot.Direction = Direction.Left;
            shot.BitmapResource = resource;
            shot.Power = power;
            shot.Position = new Vector2(x, y);

            List.Add(shot);

            return shot;
        }


        /// <summary>
        /// The private constructor means an instance can only be made through AddShot, so every
        /// instance starts in List.
        /// </summary>
        private EnemyShotState()
        {
        }

        internal override void Delete()
        {
            List.Remove(this);
        }

        internal override void ShotTimeFunc()
        {
            // Calling AddDamage does not remove the shot from List.
            PlayerState.Instance.AddDamage(this.Rect, this.Power);
        }
    }
}
