/*
 * ApplySetting holds the persisted program settings, and two of them resolve to defaults each time
 * they are read while empty. ApplyInfo works out the data folder and its subfolders, creating each
 * one every time it is read. QcDockInfo places the docking layout file inside the data folder.
 */
using System;
using System.IO;
using LorvaTix.Models.Enums;

namespace LorvaTix.Models.Settings
{
    /// <summary>程序设置（语言、曲线每页点数、本地库连接、功能配置服务地址）</summary>
    public class ApplySetting
    {
        private string localLibraryConnection;
        private string featureServiceUrl;

        public EnumLanguage Language { get; set; }
        /// <summary>光泽度曲线每页点数</summary>
        public int CurveSeriesPointCount { get; set; } = 10;

        /// <summary>本地库连接字符串，未设置时指向数据目录下的 LocalLibrary.db</summary>
        public string LocalLibraryConnection
        {
            // The default is rebuilt on every read from DataPath, so it follows a change to
            // LORVATIX_DATA.
            get { return string.IsNullOrEmpty(localLibraryConnection) ? "Data Source=" + Path.Combine(GlobalSettings.ApplyInfo.DataPath, "LocalLibrary.db") : localLibraryConnection; }
            set { localLibraryConnection = value; }
        }
        /// <summary>
        /// Serializers that honour the ShouldSerialize{Name} pattern, such as XmlSerializer, skip
        /// this property while it is unset. This keeps the computed default out of the saved file
        /// so it stays derived.
        /// </summary>
        public bool ShouldSerializeLocalLibraryConnection() { return !string.IsNullOrEmpty(localLibraryConnection); }

        /// <summary>功能配置服务地址，未设置时取环境变量 LORVATIX_FEATURE_URL，否则 http://127.0.0.1:5123/</summary>
        public string FeatureServiceUrl
        {
            // Reads the environment variable on every read, so a value set after startup still
            // takes effect.
            get { return string.IsNullOrEmpty(featureServiceUrl) ? (Environment.GetEnvironmentVariable("LORVATIX_FEATURE_URL") ?? "http://127.0.0.1:5123/") : featureServiceUrl; }
            set { featureServiceUrl = value; }
        }
        public bool ShouldSerializeFeatureServiceUrl() { return !string.IsNullOrEmpty(featureServiceUrl); }
    }

    /// <summary>程序信息与数据目录（目录在取用时创建）</summary>
    public class ApplyInfo
    {
        public string SoftwareName { get { return "LorvaTix GlossQC"; } }

        /// <summary>数据目录：环境变量 LORVATIX_DATA，否则程序目录下的 Data</summary>
        public string DataPath
        {
            get
            {
                string path = Environment.GetEnvironmentVariable("LORVATIX_DATA");
                // An empty LORVATIX_DATA is treated as unset.
                return Folder(string.IsNullOrEmpty(path) ? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data") : path);
            }
        }
        /// <summary>设置文件目录</summary>
        public string SettingsPath { get { return Folder(Path.Combine(DataPath, "Settings")); } }
        /// <summary>仪器功能配置文件目录</summary>
        public string FeatureSettings { get { return Folder(Path.Combine(DataPath, "FeatureSettings")); } }
        /// <summary>日志目录</summary>
        public string LogPath { get { return Folder(Path.Combine(DataPath, "Logs")); } }

        private static string Folder(string path)
        {
            // CreateDirectory does nothing if the folder already exists and also creates any
            // missing parent folders. It throws if the path is invalid or not writable.
            Directory.CreateDirectory(path);
            return path;
        }
    }

    /// <summary>质检程序停靠布局</summary>
    public class QcDockInfo
    {
        /// <summary>布局文件路径</summary>
        public string XmlLayout { get { return Path.Combine(GlobalSettings.ApplyInfo.DataPath, "QcDockLayout.xml"); } }
    }
}
