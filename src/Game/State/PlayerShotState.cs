/*
 * Player bullets face Right and are kept in a shared static List through AddShot. Each shot-time
 * tick damages the enemies the bullet overlaps, and the bullet's Weapon decides whether it
 * survives a hit.
 */
using SharpDX;
using MiniShooting2.Game.GUI;
using System.Collections.Generic;

namespace MiniShooting2.Game.State
{
    sealed class PlayerShotState : ShotStateBase
    {
        public static readonly List<PlayerShotState> List = new List<PlayerShotState>();

        /// <summary>
        /// The only value checked here is ThroughShot, which makes the bullet pierce.
        /// </summary>
        internal PlayerWeaponList Weapon;

        public static PlayerShotState AddShot(BitmapResource resource, PlayerWeaponList weapon, long power, float x, float y)
        {
            var shot = new PlayerShotState();

            shot.BitmapResource = resource;
            shot.Weapon = weapon;
            shot.Power = power;
            shot.Direction = Direction.Right;
            shot.Position = new Vector2(x, y);

            List.Add(shot);

            return shot;
        }


        private PlayerShotState()
        {
        }

        internal override void Delete()
        {
            List.Remove(this);
        }

        internal override void ShotTimeFunc()
        {
            // The index loop walks EnemyState.List. AddDamage returns true on a hit.
            for (int i = 0; i < EnemyState.List.Count; i++)
            {
                EnemyState enemy = EnemyState.List[i];
                //攻撃がヒットしたら
                if (enemy.AddDamage(this.Rect, this.Power))
                {
                    //貫通フラグが立っていなかったら
                    if (this.Weapon != PlayerWeaponList.ThroughShot)
                    {
                        // A non-piercing bullet is removed at its first hit. The break stops it
                        // from damaging any later enemy in the same tick. A ThroughShot bullet
                        // instead damages every enemy it overlaps.
                        List.Remove(this);
                        break;
                    }
                }
            }
        }
    }
}
