/*
 * Copies objects by serializing them to JSON with Json.NET and reading the text back. Only state
 * that Json.NET writes and reads survives the copy, and null comes back unchanged.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace LorvaTix.Tools
{
    /// <summary>
    /// 深拷贝（JSON 往返）
    /// </summary>
    public static class CloneExtensions
    {
        public static T DeepClone<T>(this T value)
        {
            return value == null ? value : JsonConvert.DeserializeObject<T>(JsonConvert.SerializeObject(value));
        }

        public static List<T> ListDeepClone<T>(this List<T> list)
        {
            return DeepClone(list);
        }
    }
}
