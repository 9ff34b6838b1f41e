/*
 * Each Direction member carries a horizontal sign. GetAtt looks the sign up in a list that
 * AttributeLoader builds once, and the attribute turns it into a mirroring matrix.
 */
using System;
using System.Collections.Generic;
using SharpDX;

namespace MiniShooting2.Game.GUI
{
    static class DirectionEx
    {
        internal static DirectionAttribute GetAtt(this Direction ex)
        {
            // The enum value is the list index: Right is 0 and Left is 1.
            return list[(int)ex];
        }

        static readonly List<DirectionAttribute> list = AttributeLoader.FromAllEnum<DirectionAttribute, Direction>();
    }

    sealed class DirectionAttribute : Attribute
    {
        internal readonly int DirectionNumber;

        internal DirectionAttribute(int directionNumber)
        {
            DirectionNumber = directionNumber;
        }

        internal Matrix3x2 GetScalingMatrix(float x, float y)
        {
            // Right scales x by 1, which leaves the drawing unchanged. Left scales x by -1 around
            // (x, y), which flips the drawing horizontally about that point.
            return Matrix3x2.Scaling(DirectionNumber, 1, new Vector2(x, y));
        }
    }

    /// <summary>
    /// 向き
    /// </summary>
    enum Direction
    {
        [Direction(1)]
        Right,
        [Direction(-1)]
        Left,
    }
}
