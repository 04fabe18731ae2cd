/*
 * Describes one device model's feature configuration as four sections, each paired with its own
 * build number. DeviceTypeSettingQuery is one query item per device code and section type, and its
 * property names are used exactly as written, in lower case.
 */
using System;
using LorvaTix.Models.Enums;

namespace LorvaTix.Models.Settings
{
    /// <summary>某型号仪器的功能配置（四类配置及其版本号）</summary>
    public class Feature
    {
        public int DeviceCode { get; set; }
        public int InstrumentSettingBuild { get; set; }
        /// <summary>
        /// Each section starts as an empty instance, so a newly constructed Feature never has a
        /// null section.
        /// </summary>
        public FeatureInstrumentSetting InstrumentSetting { get; set; } = new FeatureInstrumentSetting();
        public int QualityInspectionSettingBuild { get; set; }
        public FeatureQualityInspectionSetting QualityInspectionSetting { get; set; } = new FeatureQualityInspectionSetting();
        public int AlgorithmSettingBuild { get; set; }
        public FeatureAlgorithmSetting AlgorithmSetting { get; set; } = new FeatureAlgorithmSetting();
        public int CustomSettingBuild { get; set; }
        public FeatureCustomSetting CustomSetting { get; set; } = new FeatureCustomSetting();
    }

    /// <summary>仪器配置</summary>
    public class FeatureInstrumentSetting { public DateTime? SyncTime { get; set; } }
    /// <summary>质检配置</summary>
    public class FeatureQualityInspectionSetting { public DateTime? SyncTime { get; set; } }
    /// <summary>算法配置</summary>
    public class FeatureAlgorithmSetting { public DateTime? SyncTime { get; set; } }
    /// <summary>自定义配置</summary>
    public class FeatureCustomSetting { public DateTime? SyncTime { get; set; } }

    /// <summary>功能配置查询项；服务端回填 value 与 build</summary>
    public class DeviceTypeSettingQuery
    {
        public int device_code { get; set; }
        /// <summary>
        /// Valid values are 1 to 4 (the EnumFeatureType members), and each one selects one of the
        /// four sections in Feature.
        /// </summary>
        public EnumFeatureType type { get; set; }
        public int build { get; set; }
        public string value { get; set; }
    }
}
