/*
 * Keeps the current UI language and its translation library. Load sets the language and culture
 * name, and for any language other than Chinese it deserializes Globalization\{culture}.json from
 * the program's base directory. LanguageLibrary, FormItem and Item match the shape of that JSON.
 * If reading or parsing fails, the error is logged and an empty library is used, so lookups fall
 * back to the Chinese source text.
 */
using System;
using System.Collections.Generic;
using System.IO;
using LorvaTix.Models.Enums;
using LorvaTix.Tools;
using Newtonsoft.Json;

namespace LorvaTix.Globalization
{
    /// <summary>
    /// 当前语言与语言库。zh-CN 直接使用程序中的中文；其他语言读取程序目录 Globalization\{语言}.json
    /// </summary>
    public static class GlobalLanguage
    {
        /// <summary>当前语言</summary>
        public static EnumLanguage Language { get; private set; }

        /// <summary>当前语言的区域名称，如 zh-CN、en-US</summary>
        public static string DefaultLanguage { get; private set; } = "zh-CN";

        /// <summary>语言库</summary>
        public static LanguageLibrary LanguageLibrary { get; private set; } = new LanguageLibrary();

        /// <summary>区域名称</summary>
        public static string GetCultureName(EnumLanguage language)
        {
            // Every value other than English maps to zh-CN.
            return language == EnumLanguage.English ? "en-US" : "zh-CN";
        }

        /// <summary>设置语言并读取语言库（读取失败时为空库，即显示中文）</summary>
        public static void Load(EnumLanguage language)
        {
            Language = language;
            DefaultLanguage = GetCultureName(language);
            var library = new LanguageLibrary();
            // For example, English resolves to BaseDirectory\Globalization\en-US.json.
            string file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Globalization", DefaultLanguage + ".json");
            if (language != EnumLanguage.Chinese)
            {
                try
                {
                    // A JSON file containing only "null" deserializes to null, and the ?? keeps
                    // the empty library in that case.
                    library = JsonConvert.DeserializeObject<LanguageLibrary>(File.ReadAllText(file)) ?? library;
                }
                catch (Exception e)
                {
                    LogHelper.WriteLog("读取语言库失败：" + file, e);
                }
            }
            // Replaces the library in a single assignment after reading. Switching back to Chinese
            // therefore always clears any previously loaded translations.
            LanguageLibrary = library;
        }
    }

    /// <summary>语言库：短语翻译与窗体控件翻译</summary>
    public class LanguageLibrary
    {
        /// <summary>中文原文 -> 译文</summary>
        public Dictionary<string, string> Phrases { get; set; } = new Dictionary<string, string>();
        /// <summary>窗体（或用户控件）翻译</summary>
        public List<FormItem> Forms { get; set; } = new List<FormItem>();
    }

    /// <summary>窗体翻译项：Key 为窗体名称，Value 为标题</summary>
    public class FormItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
        /// <summary>控件翻译：Key 为控件名称</summary>
        public List<Item> Controls { get; set; } = new List<Item>();
    }

    /// <summary>翻译项</summary>
    public class Item
    {
        public string Key { get; set; }
        public string Value { get; set; }
    }
}
