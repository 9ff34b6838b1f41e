/*
 * Each weapon member carries a display name, whether it is owned at the start, and its price. The
 * attribute also holds a mutable Buy flag. GetAtt returns the same cached instance from a list
 * built once, so that flag acts as the weapon's purchase state wherever it is read, and it is
 * written through IDataSerializer.
 */
using MiniShooting2.Game.Data;
using System;
using System.Collections.Generic;

namespace MiniShooting2.Game.State
{
    static class PlayerWeaponListEx
    {
        internal static PlayerWeaponListAttribute GetAtt(this PlayerWeaponList ex)
        {
            // The enum value is the index, from NormalShot at 0 to ShootingStar at 7.
            return list[(int)ex];
        }

        static readonly List<PlayerWeaponListAttribute> list = AttributeLoader.FromAllEnum<PlayerWeaponListAttribute, PlayerWeaponList>();
    }

    sealed class PlayerWeaponListAttribute : Attribute, IDataSerializeTarget
    {
        internal readonly string Name;
        internal readonly bool DefaultBuy;
        internal readonly int Price;

        /// <summary>
        /// Unlike the readonly fields, Buy changes at runtime. It is the only part that gets
        /// serialized.
        /// </summary>
        internal bool Buy = false;

        internal PlayerWeaponListAttribute(string name, bool defaultBuy, int price)
        {
            Name = name;
            DefaultBuy = defaultBuy;
            Price = price;

            // This sets Buy from DefaultBuy, so NormalShot starts bought and the other weapons
            // start unbought.
            Init();
        }

        internal void Init()
        {
            // Calling this again puts the weapon back to its starting ownership.
            Buy = DefaultBuy;
        }

        public void Serialize(IDataSerializer data)
        {
            // Passing Buy by ref lets the serializer assign it as well as read it.
            data.Serialize(ref Buy);
        }
    }

    /// <summary>
    /// プレイヤーの武器
    /// </summary>
    enum PlayerWeaponList
    {
        [PlayerWeaponList("ノーマルショット", true, 0)]
        NormalShot,
        [PlayerWeaponList("ダブルショット", false, 1000)]
        DoubleShot,
        [PlayerWeaponList("トリプルショット", false, 3000)]
        TripleShot,
        [PlayerWeaponList("ストリームショット", false, 5000)]
        StreamShot,
        [PlayerWeaponList("ブーメラン", false, 10000)]
        Boomerang,
        /// <summary>
        /// PlayerShotState checks for this value to keep a bullet alive after it hits.
        /// </summary>
        [PlayerWeaponList("スルーショット", false, 30000)]
        ThroughShot,
        [PlayerWeaponList("ミニマシンガン", false, 50000)]
        MiniMachineGun,
        [PlayerWeaponList("シューティングスター", false, 100000)]
        ShootingStar,
    }
}
