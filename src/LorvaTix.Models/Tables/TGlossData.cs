/*
 * Holds one locally stored gloss record: readings at the 20°, 60° and 85° angles, plus a name, a
 * remark, a creation time and its tolerance settings as JSON text.
 */
using System;

namespace LorvaTix.Models.Tables
{
    /// <summary>
    /// 本地库光泽度数据表
    /// </summary>
    public class TGlossData
    {
        public int Id { get; set; }
        public string Name { get; set; }
        public string Remark { get; set; }
        public DateTime CreateTime { get; set; }
        public float Gloss_20 { get; set; }
        public float Gloss_60 { get; set; }
        public float Gloss_85 { get; set; }
        /// <summary>容差（ToleranceInfo 的 JSON）</summary>
        public string ToleranceInfoJson { get; set; }
    }
}
