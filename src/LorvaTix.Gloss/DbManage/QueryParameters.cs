/*
 * Carries filter conditions and raw order strings, which DbContext.CommonPage converts into
 * SqlSugar conditional models and order clauses.
 */
using System.Collections.Generic;
using SqlSugar;

namespace LorvaTix.Gloss.DbManage
{
    public class QueryParameters
    {
        /// <summary>
        /// Both lists start empty, so callers can Add to them directly.
        /// </summary>
        public QueryParameters()
        {
            Parameters = new List<QueryParameter>();
            OrderBys = new List<string>();
        }
        public List<QueryParameter> Parameters { get; set; }
        public List<string> OrderBys { get; set; }
    }

    public class QueryParameter
    {
        /// <summary>
        /// 字段名
        /// </summary>
        public string FieldName { get; set; }

        /// <summary>
        /// 字段值
        /// </summary>
        public string FieldValue { get; set; }
        public ConditionalType ConditionalType { get; set; }
    }
}
