/*
 * Carries the PagingConfig passed to PageChangedEvent handlers; the constructor stores the
 * reference, so handlers see and can change the control's live paging state.
 */
using System;

namespace LorvaTix.UserControls
{
    /// <summary>
    /// 页信息参数
    /// </summary>
    public class PageInfoArgs : EventArgs
    {
        /// <summary>
        /// 页信息
        /// </summary>
        public PagingConfig PageInfo { get; set; }

        /// <summary>
        /// 构造页信息参数
        /// </summary>
        /// <param name="pageInfo"></param>
        public PageInfoArgs(PagingConfig pageInfo)
        {
            this.PageInfo = pageInfo;
        }
    }
}
