/*
 * Holds one PagingConfig as shared paging state and turns button clicks and Enter in the two spin
 * editors into a target page. SkipPage is the single navigation path: it clamps the index, writes
 * the page and row range, syncs the page editor, raises PageChangedEvent, then updates the
 * Previous and Next buttons. RefreshPageInfo redraws the labels, editor limits and buttons after
 * the host changes TotalCount or PageSize.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LorvaTix.Globalization;

namespace LorvaTix.UserControls
{
    /// <summary>
    /// 分页控件
    /// </summary>
    [ToolboxItem(true)]
    public partial class PagingControl : UserControl
    {
        /// <summary>
        /// Backing store for PageInfo; the same instance is handed to PageChangedEvent handlers, so
        /// they read and may change it directly.
        /// </summary>
        private PagingConfig _pageInfo;

        /// <summary>
        /// 分页信息
        /// </summary>
        public PagingConfig PageInfo
        {
            get
            {
                // Recreated lazily, so the getter never returns null even after null was assigned.
                if (_pageInfo == null)
                    _pageInfo = new PagingConfig();

                return _pageInfo;
            }
            set
            {
                _pageInfo = value;
            }
        }

        /// <summary>
        /// 页索引改变事件
        /// </summary>
        public event EventHandler<PageInfoArgs> PageChangedEvent = null;

        /// <summary>
        /// 分页构造函数
        /// </summary>
        public PagingControl()
        {
            _pageInfo = new PagingConfig();
            InitializeComponent();
        }

        private void PageComponent_Load(object sender, EventArgs e)
        {
            // Designer captions are overwritten at load with translations looked up by their
            // Chinese text.
            this.btnSkipPage.Text = MultiLanguage.ToMultiLanguage("跳转");
            this.labGoToPage.Text = MultiLanguage.ToMultiLanguage("跳转到第");
            this.btnPreview.Text = MultiLanguage.ToMultiLanguage("上一页");
            this.btnNext.Text = MultiLanguage.ToMultiLanguage("下一页");
            this.labPage.Text = MultiLanguage.ToMultiLanguage("页");
            this.lblPageSize.Text = MultiLanguage.ToMultiLanguage("每页显示");
            this.lblRow.Text = MultiLanguage.ToMultiLanguage("条");
        }

        /// <summary>
        /// 刷新页信息
        /// </summary>
        public void RefreshPageView(int pageIndex)
        {
            // Example: pageIndex 3 with PageSize 30 gives rows 61 to 90. Unlike SkipPage, this
            // raises no event and leaves the buttons alone.
            PageInfo.CurPageIndex = pageIndex;
            PageInfo.BeginRowIndex = PageInfo.PageSize * (PageInfo.CurPageIndex - 1) + 1; //计算显示的记录
            PageInfo.EndRowIndex = PageInfo.PageSize * PageInfo.CurPageIndex;
            seCurPage.Value = PageInfo.CurPageIndex;
        }

        /// <summary>
        /// 刷新页信息
        /// </summary>
        public void RefreshPageInfo()
        {
            seCurPage.Value = PageInfo.CurPageIndex;
            PageInfo.BeginRowIndex = PageInfo.PageSize * (PageInfo.CurPageIndex - 1) + 1; //计算显示的记录
            PageInfo.EndRowIndex = PageInfo.PageSize * PageInfo.CurPageIndex;  //计算显示的记录
            lcTotalCount.Text = string.Format(MultiLanguage.ToMultiLanguage("共 {0} 条记录"), PageInfo.TotalCount);
            // With no pages (PageSize 0 or TotalCount 0), the label still shows 1 as the page
            // count.
            lcPageCount.Text = string.Format(MultiLanguage.ToMultiLanguage("第 {0} / {1} 页"), PageInfo.CurPageIndex, (PageInfo.PageCount == 0 ? 1 : PageInfo.PageCount));

            //跳转页数控件设置
            seCurPage.Properties.MaxValue = PageInfo.PageCount;
            seCurPage.Properties.MinValue = 1;
            txtPageSize.Value = PageInfo.PageSize;

            UpdateButtonStatus(); //刷新按钮状态
        }

        private void SkipPage(int pageIndex)
        {
            // Zero becomes page 1 and anything above 1 is capped at PageCount, so 9 with 4 pages
            // becomes 4.
            if (pageIndex == 0)
            {
                pageIndex = 1;
            }
            if (pageIndex > 1)
            {
                if (pageIndex > PageInfo.PageCount)
                    pageIndex = PageInfo.PageCount;
            }
            PageInfo.CurPageIndex = pageIndex;
            PageInfo.BeginRowIndex = PageInfo.PageSize * (PageInfo.CurPageIndex - 1) + 1;
            PageInfo.EndRowIndex = PageInfo.PageSize * PageInfo.CurPageIndex;
            seCurPage.Value = PageInfo.CurPageIndex;
            // Handlers receive the shared PageInfo itself, already holding the new page and row
            // range.
            PageChangedEvent?.Invoke(this, new PageInfoArgs(PageInfo));

            // Runs after the handlers, so any TotalCount they set is reflected in whether Next
            // stays enabled.
            UpdateButtonStatus(); //刷新按钮状态
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            SkipPage(CalcPageIndex() + 1);
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            // From page 1 this yields 0, which SkipPage turns back into 1.
            SkipPage(CalcPageIndex() - 1);
        }

        /// <summary>
        /// 根据分页状态信息进行更新按钮状态
        /// </summary>
        private void UpdateButtonStatus()
        {
            // Both buttons end up disabled when PageCount is 0, since page 1 is neither above 1
            // nor below 0.
            btnPreview.Enabled = PageInfo.CurPageIndex > 1;
            btnNext.Enabled = PageInfo.CurPageIndex < PageInfo.PageCount;
        }

        private void sePageSize_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                int pageSize = int.Parse(txtPageSize.Value.ToString());
                // Sizes outside 1 to 250 fall back to 30, then the view resets to page 1.
                if (pageSize >= 1 && pageSize <= 250)
                    PageInfo.PageSize = pageSize;
                else
                    PageInfo.PageSize = 30;

                SkipPage(1);
            }
        }

        private void seCurPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                SkipPage(CalcPageIndex());
            }
        }

        private int CalcPageIndex()
        {
            if (PageInfo == null)
            {
                return 1;
            }

            var pageIndex = int.Parse(this.seCurPage.Value.ToString());

            // Out-of-range input, including 0, maps to the last page: 9 with 4 pages gives 4.
            if (pageIndex >= 1 && pageIndex <= PageInfo.PageCount)
                return pageIndex;
            else
                return PageInfo.PageCount;
        }

        private void btnSkipPage_Click(object sender, EventArgs e)
        {
            SkipPage(CalcPageIndex());
        }
    }
}
