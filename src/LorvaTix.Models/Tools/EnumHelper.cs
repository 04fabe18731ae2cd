/*
 * Reads DescriptionAttribute text from enum members, either for one value or as a table that maps
 * every value of an enum type to its description.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Reflection;

namespace LorvaTix.Tools
{
    /// <summary>
    /// 枚举项与描述
    /// </summary>
    public static class EnumHelper
    {
        /// <summary>枚举值（键）与 Description（值）</summary>
        public static Hashtable GetItems(Type enumType)
        {
            var items = new Hashtable();
            foreach (Enum value in Enum.GetValues(enumType))
            {
                items[value] = ToDescription(value);
            }
            return items;
        }

        /// <summary>枚举值的 Description，没有时为名称</summary>
        public static string ToDescription(this Enum value)
        {
            // GetField finds nothing for a value that is not a single declared member, such as an
            // undefined number, so that value's plain ToString text is returned.
            FieldInfo field = value.GetType().GetField(value.ToString());
            var attr = field == null ? null : (DescriptionAttribute)Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute));
            return attr == null ? value.ToString() : attr.Description;
        }
    }
}
