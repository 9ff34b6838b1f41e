using System;

namespace MiniShooting2.Game
{
    static class MathHelper
    {
        /// <summary>
        /// 指定された値をminとmaxの範囲内におさめます
        /// </summary>
        /// <typeparam name="T">数値</typeparam>
        /// <param name="ex">値</param>
        /// <param name="min">最小</param>
        /// <param name="max">最大</param>
        /// <returns>minとmaxの範囲内におさめられた値</returns>
        internal static T Clamp<T>(this T ex, T min, T max) where T : IComparable<T>
        {
            // Nothing checks that min <= max. With min = 10 and max = 5, the value 7 returns 10
            // and 12 returns 5.
            if (ex.CompareTo(min) < 0)
            {
                ex = min;
            }
            else if (ex.CompareTo(max) > 0)
            {
                ex = max;
            }

            return ex;
        }

        /// <summary>
        /// 指定した座標から見たターゲットの座標の位置の角度を取得します
        /// </summary>
        /// <param name="targetX">ターゲットのX座標</param>
        /// <param name="targetY">ターゲットのY座標</param>
        /// <param name="myX">自分のX座標</param>
        /// <param name="myY">自分のY座標</param>
        /// <returns>指定した座標から見たターゲットの座標の位置の角度</returns>
        internal static float GetRotation(float targetX, float targetY, float myX, float myY)
        {
            // Result is in degrees, from -180 to 180, with 0 pointing along +X. With screen Y
            // growing downward, a target at (+1, +1) gives 45.
            float rad = (float)Math.Atan2(targetY - myY, targetX - myX);

            return rad * 180 / (float)Math.PI;
        }

        /// <summary>
        /// 指定した角度、スピードから各移動ベクトルを取得します
        /// </summary>
        /// <param name="rotation">角度</param>
        /// <param name="speed">速度</param>
        /// <param name="moveX">移動X量。指定したスピードの値に合わせて出力されます</param>
        /// <param name="moveY">移動Y量。指定したスピードの値に合わせて出力されます</param>
        internal static void GetMove(float rotation, float speed, ref float moveX, ref float moveY)
        {
            // Rotation is in degrees. For rotation 15 and speed 2 this gives about (1.93, 0.52).
            moveX = (float)Math.Cos(rotation * (Math.PI / 180)) * speed;
            moveY = (float)Math.Sin(rotation * (Math.PI / 180)) * speed;
        }
    }
}
