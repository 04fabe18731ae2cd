/*
 * Converts strings to and from fixed-length, zero-terminated byte buffers in a named encoding, and
 * converts between DateTime and Unix seconds.
 */
using System;
using System.Text;

namespace LorvaTix.Tools
{
    /// <summary>
    /// 字节与字符串转换、Unix 时间
    /// </summary>
    public static class StringTool
    {
        private static readonly DateTime UnixStart = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        /// <summary>按编码取得 Encoding，名称无效时用 UTF-8</summary>
        public static Encoding GetEncoding(string encoding)
        {
            // A null or unknown encoding name throws inside GetEncoding, and the method then falls
            // back to UTF-8.
            try { return Encoding.GetEncoding(encoding); }
            catch (Exception) { return Encoding.UTF8; }
        }

        /// <summary>字符串转为定长字节数组，末尾至少留一个 0（超长按字节截断）</summary>
        public static byte[] String2BytesAddEndZero(string text, int length, string encoding)
        {
            byte[] result = new byte[length];
            byte[] data = GetEncoding(encoding).GetBytes(text ?? string.Empty);
            // Copying at most length - 1 bytes keeps the last byte zero, so "ABC" with length 3
            // gives A, B, 0. Truncation is by byte, so a multi-byte character can be cut in half,
            // and length must be at least 1.
            Array.Copy(data, result, Math.Min(data.Length, length - 1));
            return result;
        }

        /// <summary>字节数组转字符串，遇 0 结束</summary>
        public static string Bytes2String(byte[] bytes, string encoding)
        {
            if (bytes == null) return string.Empty;
            int end = Array.IndexOf(bytes, (byte)0);
            return GetEncoding(encoding).GetString(bytes, 0, end < 0 ? bytes.Length : end);
        }

        /// <summary>本地时间转 Unix 秒</summary>
        public static long ConvertDateTimeInt(DateTime time)
        {
            // ToUniversalTime treats a DateTime of unspecified kind as local time, and the cast
            // drops fractions of a second.
            return (long)(time.ToUniversalTime() - UnixStart).TotalSeconds;
        }

        /// <summary>Unix 秒转本地时间</summary>
        public static DateTime ConvertIntDateTime(long seconds)
        {
            return UnixStart.AddSeconds(seconds).ToLocalTime();
        }
    }
}
