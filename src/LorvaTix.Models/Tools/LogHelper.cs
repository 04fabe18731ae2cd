/*
 * Appends timestamped messages, together with the full text of any exception, to a daily file
 * under GlobalSettings.ApplyInfo.LogPath.
 */
using System;
using System.IO;
using LorvaTix.Models.Settings;

namespace LorvaTix.Tools
{
    /// <summary>
    /// 日志（数据目录 Logs 下按日期分文件）
    /// </summary>
    public static class LogHelper
    {
        private static readonly object writeLock = new object();

        public static void WriteLog(string message, Exception ex = null)
        {
            try
            {
                string file = Path.Combine(GlobalSettings.ApplyInfo.LogPath, DateTime.Now.ToString("yyyy-MM-dd") + ".log");
                string text = DateTime.Now.ToString("HH:mm:ss.fff") + " " + message + (ex == null ? string.Empty : Environment.NewLine + ex) + Environment.NewLine;
                // The lock keeps writes from several threads of this process from interleaving.
                // Any failure, including a missing log directory, is swallowed, so logging never
                // throws to the caller.
                lock (writeLock) File.AppendAllText(file, text);
            }
            catch (Exception)
            {
            }
        }
    }
}
