/*
 * Tells whether a file can be opened exclusively for reading and writing, and treats a missing
 * file as free.
 */
using System.IO;

namespace LorvaTix.Tools
{
    /// <summary>
    /// 文件操作
    /// </summary>
    public static class FileHelper
    {
        /// <summary>文件是否已关闭可用（不存在或可独占打开为 true，被占用为 false）</summary>
        public static bool FileClose(string fileName)
        {
            if (string.IsNullOrEmpty(fileName) || !File.Exists(fileName)) return true;
            try
            {
                // Any IOException, such as another process holding the file, counts as busy. Other
                // exceptions, such as access denied, propagate to the caller.
                using (new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None)) { }
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }
    }
}
