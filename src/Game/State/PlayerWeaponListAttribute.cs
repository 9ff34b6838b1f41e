using MiniShooting2.Game.Data;
using System;
using System.Collections.Generic;

namespace MiniShooting2.Game.State
{
    static class PlayerWeaponListEx
    {
        internal static PlayerWeaponListAttribute GetAtt(this PlayerWeaponList ex)
        {
            return list[(int)ex];
        }

        static readonly List<PlayerWeaponListAttribute> list = AttributeLoader.FromAllEnum<PlayerWeaponListAttribute, PlayerWeaponList>();
    }

    sealed class PlayerWeaponListAttribute : Attribute, IDataSerializeTarget
    {
        internal readonly string Name;
        internal readonly bool DefaultBuy;
        internal readonly int Price;

        internal bool Buy = false;

        internal PlayerWeaponListAttribute(string name, bool defaultBuy, int price)
        {
            Name = name;
            DefaultBuy = defaultBuy;
            Price = price;

            Init();
        }

        internal void Init()
        {
            Buy = DefaultBuy;
        }

        public void Serialize(IDataSerializer data)
        {
            data.Serialize(ref Buy);
        }
    }
}
