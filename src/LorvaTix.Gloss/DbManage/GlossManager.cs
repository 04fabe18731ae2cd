/*
 * Stores a batch of gloss readings derived from MeasureData as TGlossData rows. Tolerance is
 * serialized to JSON, and all rows are inserted in one InsertRange call through the shared scope
 * inherited from DbContext.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Tables;

namespace LorvaTix.Gloss.DbManage
{
    /// <summary>
    /// 多角光泽度数据管理类
    /// </summary>
    public class GlossManager : DbContext<TGlossData>
    {
        public GlossManager() : base()
        {

        }

        public bool Add<T>(List<T> glosses, ToleranceInfo toleranceInfo = null) where T : MeasureData
        {
            List<TGlossData> tGlossDatas = new List<TGlossData>();
            string toleranceJson = null;
            if(toleranceInfo != null)
            {
                // A shared tolerance is serialized only once, and the same JSON string is written
                // to every row.
                toleranceJson = JsonConvert.SerializeObject(toleranceInfo);
            }

            foreach (var item in glosses)
            {
                // With no shared tolerance, each item is stored with its own tolerance, or null
                // when it has none.
                if (toleranceInfo == null)
                {
                    toleranceJson = item.ToleranceInfo == null ? null : JsonConvert.SerializeObject(item.ToleranceInfo);
                }
                // Only the name, remark, creation time, the three gloss angles and the tolerance
                // JSON are copied. Any other members of T are not stored.
                tGlossDatas.Add(new TGlossData()
                {
                    Name = item.Name,
                    Remark = item.Remark,
                    CreateTime = item.CreateTime,
                    Gloss_20 = item.Gloss_20,
                    Gloss_60 = item.Gloss_60,
                    Gloss_85 = item.Gloss_85,
                    ToleranceInfoJson = toleranceJson
                });
            }

            // InsertRange writes the whole list in a single call and returns SimpleClient's
            // success flag.
            return InsertRange(tGlossDatas);
        }
    }
}
