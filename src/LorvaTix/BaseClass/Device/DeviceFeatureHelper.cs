/*
 * Fetches a device's four kinds of feature settings from a server, caches them in
 * GlobalSettings.DeviceFeatures and stores each device's Feature as an AES-encrypted XML file
 * named after its device code. GetLatestFeature sends one query per setting type and fills a new
 * Feature from the returned values and builds through UpdateFeature. It then writes the Feature
 * with UpdateFeatureFile and swaps it into the cache. InitFeatureFiles works the other way when
 * loading: it decrypts every file in the feature folder, merges files for the same device setting
 * by setting and replaces the whole cache.
 */
using LorvaTix.Api;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Tables;
using LorvaTix.Tools;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;

namespace LorvaTix.BaseClass.Device
{
    public class DeviceFeatureHelper
    {
        /// <summary>
        /// UpdateFeatureFile and InitFeatureFiles both use this key, so changing it makes files
        /// written earlier unreadable.
        /// </summary>
        private const string key = "KEY_PLACEHOLDER0";

        public static Feature GetLatestFeature(int deviceCode)
        {
            FeatureApi api = new FeatureApi();
            // There is one query per setting type. The list goes by ref so PostMaxBuildData can
            // fill in each query's value and build, which is all the rest of the method reads.
            var queries = new List<DeviceTypeSettingQuery>()
            {
                new DeviceTypeSettingQuery(){ device_code=deviceCode,type=EnumFeatureType.InstrumentSetting},
                new DeviceTypeSettingQuery() {device_code=deviceCode,type=EnumFeatureType.QualityInspectionSetting},
                new DeviceTypeSettingQuery() {device_code=deviceCode,type=EnumFeatureType.AlgorithmSetting},
                new DeviceTypeSettingQuery() {device_code=deviceCode,type=EnumFeatureType.CustomSetting},
            };
            string result = api.PostMaxBuildData(ref queries);
            // Only an empty result string leads to building a feature. Any non-empty result
            // returns null and leaves both the cache and the file untouched.
            if (string.IsNullOrEmpty(result))
            {
                // If no query came back with a value there is nothing to store, so null is
                // returned and the existing cache entry stays.
                if (!queries.Exists(i => !string.IsNullOrEmpty(i.value)))
                {
                    return null;
                }
                Feature feature = new Feature() { DeviceCode = deviceCode };
                UpdateFeature(feature, queries);
                // The file is written before the cache is updated. Write failures are swallowed
                // inside UpdateFeatureFile, so the cache is replaced either way.
                UpdateFeatureFile(feature);
                // Removing every entry with this device code before adding keeps at most one
                // cached Feature per device.
                GlobalSettings.DeviceFeatures.RemoveAll(i => i.DeviceCode == deviceCode);
                GlobalSettings.DeviceFeatures.Add(feature);
                return feature;
            }
            return null;
        }

        /// <summary>
        /// Returns true when either input is missing, otherwise whether the interval has passed.
        /// For example, a sync at 08:00 with hours 6 gives true only after 14:00.
        /// </summary>
        private static bool IsNeedSyncData(DateTime? dateTime, int? hours)
        {
            if (!dateTime.HasValue || !hours.HasValue)
                return true;
            return dateTime.Value.AddHours(hours.Value) < DateTime.Now;
        }

        /// <summary>
        /// Each query's build is copied even when its value is empty, and an empty value keeps the
        /// previous setting object. Either way the setting's SyncTime is set to now. Types outside
        /// the four cases are ignored.
        /// </summary>
        private static void UpdateFeature(Feature feature, List<DeviceTypeSettingQuery> queries)
        {
            foreach (var item in queries)
            {
                switch (item.type)
                {
                    case EnumFeatureType.InstrumentSetting:
                        feature.InstrumentSettingBuild = item.build;
                        feature.InstrumentSetting = string.IsNullOrEmpty(item.value) ? feature.InstrumentSetting : JsonConvert.DeserializeObject<FeatureInstrumentSetting>(item.value);
                        feature.InstrumentSetting.SyncTime = DateTime.Now;
                        break;
                    case EnumFeatureType.QualityInspectionSetting:
                        feature.QualityInspectionSettingBuild = item.build;
                        feature.QualityInspectionSetting = string.IsNullOrEmpty(item.value) ? feature.QualityInspectionSetting : JsonConvert.DeserializeObject<FeatureQualityInspectionSetting>(item.value);
                        feature.QualityInspectionSetting.SyncTime = DateTime.Now;
                        break;
                    case EnumFeatureType.AlgorithmSetting:
                        feature.AlgorithmSettingBuild = item.build;
                        feature.AlgorithmSetting = string.IsNullOrEmpty(item.value) ? feature.AlgorithmSetting : JsonConvert.DeserializeObject<FeatureAlgorithmSetting>(item.value);
                        feature.AlgorithmSetting.SyncTime = DateTime.Now;
                        break;

                    case EnumFeatureType.CustomSetting:
                        feature.CustomSettingBuild = item.build;
                        feature.CustomSetting = string.IsNullOrEmpty(item.value) ? feature.CustomSetting : JsonConvert.DeserializeObject<FeatureCustomSetting>(item.value);
                        feature.CustomSetting.SyncTime = DateTime.Now;
                        break;
                }
            }
        }

        public static void UpdateFeatureFile(Feature feature)
        {
            // Any failure in building the path, serializing, encrypting or writing is dropped
            // without logging, so callers cannot tell whether the file was written.
            try
            {
                // The file sits in the configured feature folder and is named with the device code
                // plus .xml.
                string path = Path.Combine(GlobalSettings.ApplyInfo.FeatureSettings, feature.DeviceCode.ToString() + ".xml");
                if (File.Exists(path))
                {
                    File.Delete(path);
                }
                // The Feature is serialized to XML and then encrypted. InitFeatureFiles undoes
                // these two steps in reverse order.
                string setting = XmlTool.Serializer<Feature>(feature);
                string txt = EncryptHelper.AesEncrypt(setting, key);
                File.WriteAllText(path, txt);
            }
            catch
            {

            }
        }


        public static void InitFeatureFiles()
        {
            // Exceptions from listing the folder are not caught here; only per-file errors below
            // are.
            string[] files = Directory.GetFiles(GlobalSettings.ApplyInfo.FeatureSettings);
            // With no files, the cache is left as it was rather than cleared.
            if (files != null && files.Length > 0)
            {
                List<Feature> features = new List<Feature>();
                foreach (var file in files)
                {
                    try
                    {
                        // A file that fails decryption or deserialization is logged and skipped. A
                        // null result is skipped without a log entry.
                        var xml = EncryptHelper.AesDecrypt(File.ReadAllText(file), key);
                        Feature feature = XmlTool.Deserialize<Feature>(xml);
                        if (feature == null)
                            continue;
                        // Several files can carry the same device code. The first one read becomes
                        // the base, and later ones replace a setting only with a strictly higher
                        // build. For example, builds 3, 5 and 4 for one setting end at 5, and on
                        // equal builds the earlier file's setting stays.
                        var oldFeature = features.Find(i => i.DeviceCode == feature.DeviceCode);
                        if (oldFeature == null)
                        {
                            features.Add(feature);
                        }
                        else
                        {
                            // A setting taken over brings its build along, so a later file is
                            // compared with the highest build found so far.
                            if (oldFeature.InstrumentSettingBuild < feature.InstrumentSettingBuild)
                            {
                                oldFeature.InstrumentSetting = feature.InstrumentSetting;
                                oldFeature.InstrumentSettingBuild = feature.InstrumentSettingBuild;
                            }
                            if (oldFeature.QualityInspectionSettingBuild < feature.QualityInspectionSettingBuild)
                            {
                                oldFeature.QualityInspectionSetting = feature.QualityInspectionSetting;
                                oldFeature.QualityInspectionSettingBuild = feature.QualityInspectionSettingBuild;
                            }
                            if (oldFeature.AlgorithmSettingBuild < feature.AlgorithmSettingBuild)
                            {
                                oldFeature.AlgorithmSetting = feature.AlgorithmSetting;
                                oldFeature.AlgorithmSettingBuild = feature.AlgorithmSettingBuild;
                            }
                            if (oldFeature.CustomSettingBuild < feature.CustomSettingBuild)
                            {
                                oldFeature.CustomSetting = feature.CustomSetting;
                                oldFeature.CustomSettingBuild = feature.CustomSettingBuild;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        LogHelper.WriteLog("加载Feature配置文件错误：" + file + "Message" + ex.Message);
                    }
                }
                // The merged list replaces the cache entirely, so a device that was cached but has
                // no file here is dropped.
                GlobalSettings.DeviceFeatures = features;
            }
        }
    }
}
