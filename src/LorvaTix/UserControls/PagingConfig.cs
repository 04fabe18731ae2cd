/*
 * Holds the paging state shared between PagingControl and its host: current page, total rows, page
 * size, and the row range written by the control. PageCount is computed on every read from
 * TotalCount and PageSize.
 */
using System;

namespace LorvaTix.UserControls
{
    /// <summary>
    /// 分页信息设置
    /// </summary>
    public class PagingConfig
    {
        /// <summary>
        /// 当前页索引
        /// </summary>
        public int CurPageIndex { get; set; } = 1;

        /// <summary>
        /// 总数量
        /// </summary>
        public int TotalCount { get; set; } = 1;
        
        /// <summary>
        /// 分页配置
        /// </summary>
        public PagingConfig()
        {   
        }

        /// <summary>
        /// 起始页行
        /// </summary>
        public int BeginRowIndex { get; set; }

        /// <summary>
        /// 结束页行
        /// </summary>
        public int EndRowIndex { get; set; }

        /// <summary>
        /// 每页大小
        /// </summary>
        public int PageSize { get; set; }

        /// <summary>
        /// 页数
        /// </summary>
        public int PageCount
        {
            get
            {
                // Rounds up: 95 rows at 30 per page gives 3.17, so 4 pages; a PageSize of 0 or
                // less yields 0 pages.
                if (PageSize > 0)
                    return int.Parse(Math.Ceiling(new decimal((float)TotalCount / PageSize)).ToString());
                else
                    return 0;
            }
        }

        /// <summary>
        /// 是否允许每页条数编辑
        /// </summary>
        public bool AllowPageSizeEditable { get; set; }

    }
}
