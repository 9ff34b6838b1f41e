/*
 * Uses reflection to read one custom attribute from each member of an enum into a list, in the
 * order GetFields returns the members, so callers can index the list by the enum value. EnumHelper
 * returns the enum's values as a typed array. Both methods throw ArgumentException when the type
 * argument is not an enum.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace MiniShooting2.Game
{
    static class AttributeLoader
    {
        /// <summary>
        /// 指定された EnumTypeから 全ての 列挙子に対応する 属性を取得 して List に格納して返します
        /// </summary>
        /// <typeparam name="TAtt">対象属性</typeparam>
        /// <typeparam name="TEnum">対象EnumType</typeparam>
        /// <returns>属性リスト</returns>
        internal static List<TAtt> FromAllEnum<TAtt, TEnum>()
            where TAtt : Attribute
            where TEnum : struct
        {
            List<TAtt> attributes = new List<TAtt>();

            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException();
            }

            foreach (FieldInfo fieldInfo in typeof(TEnum).GetFields())
            {
                // This skips the enum's instance field value__, whose type is the underlying
                // integer type rather than the enum.
                if (fieldInfo.FieldType.IsEnum)
                {
                    // A member without the attribute adds null, so the list stays aligned with the
                    // members.
                    attributes.Add((TAtt)Attribute.GetCustomAttribute(fieldInfo, typeof(TAtt)));
                }
            }

            return attributes;
        }
    }

    static class EnumHelper
    {
        internal static TEnum[] GetValues<TEnum>()
        {
            if (!typeof(TEnum).IsEnum)
            {
                throw new ArgumentException();
            }

            return (TEnum[])Enum.GetValues(typeof(TEnum));
        }
    }
}
