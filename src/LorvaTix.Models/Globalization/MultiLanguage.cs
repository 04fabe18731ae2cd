/*
 * Provides extension methods that translate Chinese source text through
 * GlobalLanguage.LanguageLibrary.Phrases and return the input unchanged when no translation
 * exists. The enum overloads translate a member's Description text rather than its name.
 */
using System;
using System.Collections;
using LorvaTix.Tools;

namespace LorvaTix.Globalization
{
    /// <summary>
    /// 多语言转换：以中文原文为键查语言库
    /// </summary>
    public static class MultiLanguage
    {
        /// <summary>中文原文转为当前语言（无译文时原样返回）</summary>
        public static string ToMultiLanguage(this string text)
        {
            string value;
            // Null or empty input is returned as is, and so is any text when Phrases was
            // deserialized as null.
            if (string.IsNullOrEmpty(text) || GlobalLanguage.LanguageLibrary.Phrases == null) return text;
            return GlobalLanguage.LanguageLibrary.Phrases.TryGetValue(text, out value) && value != null ? value : text;
        }

        /// <summary>枚举值的描述转为当前语言</summary>
        public static string ToMultiLanguage<T>(this T value) where T : struct
        {
            // Boxes the value and casts it to Enum. A T that is a struct but not an enum throws
            // InvalidCastException here.
            return ToMultiLanguage(EnumHelper.ToDescription((Enum)(object)value));
        }

        /// <summary>枚举项表（键为枚举值，值为描述）转为当前语言</summary>
        public static Hashtable ToMultiLanguage<T>(Hashtable items) where T : struct
        {
            var result = new Hashtable();
            foreach (DictionaryEntry item in items)
            {
                // A value that is not a string becomes null through the 'as' cast and is stored as
                // null.
                result[item.Key] = ToMultiLanguage(item.Value as string);
            }
            return result;
        }
    }
}
