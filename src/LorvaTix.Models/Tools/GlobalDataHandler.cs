/*
 * Formats gloss readings for display in the unit set in GlobalSettings.QCDeviceSetting. Values are
 * converted between gloss units and percent reflectance through the reference reflectance of black
 * glass at the measuring angle. Negative readings pass through unconverted, and as text they show
 * as the placeholder.
 */
using System;
using System.Globalization;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;

namespace LorvaTix.Tools
{
    /// <summary>
    /// 光泽度显示：小数位、未测量占位符、GU 与 %REF 换算。
    /// 100 GU 等于折射率 1.567 的标准黑玻璃在该角度的镜面反射率（菲涅耳公式：20° 4.91 %，60° 10.01 %，85° 61.91 %）。
    /// </summary>
    public static class GlobalDataHandler
    {
        /// <summary>未测量或无法计算时显示的占位符</summary>
        public const string NoValueText = "--";

        /// <summary>标准黑玻璃折射率</summary>
        public const double BlackGlassIndex = 1.567;

        /// <summary>小数位：GU 为 1，%REF 为 2</summary>
        public static int GetDecimalPlaces()
        {
            return GlobalSettings.QCDeviceSetting.Unit == EnumUnit.REF ? 2 : 1;
        }

        /// <summary>标准黑玻璃在该角度的反射率（%），即 100 GU 对应的 %REF</summary>
        public static double GetReferenceReflectance(EnumMeasureAngle angle)
        {
            // The enum's integer value is taken as the incidence angle in degrees, and ct is the
            // cosine of the refraction angle from Snell's law.
            double i = (int)angle * Math.PI / 180, n = BlackGlassIndex;
            double ci = Math.Cos(i), ct = Math.Sqrt(1 - Math.Pow(Math.Sin(i) / n, 2));
            double rs = Math.Pow((ci - n * ct) / (ci + n * ct), 2), rp = Math.Pow((n * ci - ct) / (n * ci + ct), 2);
            // Unpolarized reflectance is the mean of the s and p Fresnel terms. At 60° this gives
            // about 10.01, so 100 GU shows as 10.01 %REF.
            return (rs + rp) / 2 * 100;
        }

        /// <summary>GU 值按当前单位换算（负值表示未测量，原样返回）</summary>
        public static float GetGlossValue(float gloss, EnumMeasureAngle angle)
        {
            if (gloss < 0 || GlobalSettings.QCDeviceSetting.Unit != EnumUnit.REF) return gloss;
            return (float)(gloss * GetReferenceReflectance(angle) / 100);
        }

        /// <summary>当前单位下输入的值换算回 GU（负值原样返回）</summary>
        public static float ImportValueConvertToGloss(float value, EnumMeasureAngle angle)
        {
            if (value < 0 || GlobalSettings.QCDeviceSetting.Unit != EnumUnit.REF) return value;
            // This is the inverse of GetGlossValue, so a value converted there and back returns
            // the original GU apart from float rounding.
            return (float)(value * 100 / GetReferenceReflectance(angle));
        }

        /// <summary>光泽度显示文本；未测量为占位符，GU 大于 100 时取整</summary>
        public static string GetGlossText(float gloss, EnumMeasureAngle angle)
        {
            if (gloss < 0) return NoValueText;
            // For example, in GU 123.4 at 85° shows as 123 and 45.67 shows as 45.7, while %REF
            // always uses two decimals.
            int places = GlobalSettings.QCDeviceSetting.Unit == EnumUnit.GU && gloss > 100 ? 0 : GetDecimalPlaces();
            return GetGlossValue(gloss, angle).ToString("F" + places, CultureInfo.InvariantCulture);
        }

        /// <summary>差值（GU）按当前单位的显示文本</summary>
        public static string GetDifferenceText(float difference, EnumMeasureAngle angle)
        {
            // A difference can be negative, so unlike GetGlossValue there is no sign check and
            // every value is scaled.
            double value = GlobalSettings.QCDeviceSetting.Unit == EnumUnit.REF ? difference * GetReferenceReflectance(angle) / 100 : difference;
            return value.ToString("F" + GetDecimalPlaces(), CultureInfo.InvariantCulture);
        }
    }
}
