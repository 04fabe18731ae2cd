/*
 * Shows a paging bar whose whole state lives in one PagingConfig shared with the host screen. The
 * control never computes TotalCount or PageCount itself; they come from the config the host
 * supplies. The Next and Previous buttons and Enter in the page-size box all go through SkipPage.
 * SkipPage clamps the page, recomputes the 1-based inclusive row range, raises PageChangedEvent
 * and then updates the buttons. RefreshPageInfo redraws the labels from the config, while
 * RefreshPageView only moves the index and range.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using LorvaTix.Globalization;

namespace LorvaTix.UserControls
{
    /// <summary>   页码控件    </summary>
    [ToolboxItem(true)]
    public class PagingControlMin : UserControl
    {
        /// <summary>       页码参数    </summary>
        private PagingConfig _pageInfo;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl lcPageCount;
        private DevExpress.XtraEditors.LabelControl lcTotalCount;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.LabelControl lblRow;
        private DevExpress.XtraEditors.SpinEdit txtPageSize;
        private DevExpress.XtraEditors.LabelControl lblPageSize;

        /// <summary>       页码参数    </summary>
        public PagingConfig PageInfo
        {
            // Creates a fresh config when the field was set to null, so callers never get null
            // back.
            get
            {
                if (_pageInfo == null)
                {
                    _pageInfo = new PagingConfig();
                }
                return _pageInfo;
            }
            set
            {
                _pageInfo = value;
            }
        }

        /// <summary>       页码事件    </summary>
        public event EventHandler<PageInfoArgs> PageChangedEvent;

        /// <summary />
        public PagingControlMin()
        {
            InitializeComponent();
            PageInfo = new PagingConfig();
        }

        private void PageComponent_Load(object sender, EventArgs e)
        {
            lblPageSize.Text = MultiLanguage.ToMultiLanguage("每页");
            lblRow.Text = MultiLanguage.ToMultiLanguage("条");
            lcTotalCount.Text = string.Format(MultiLanguage.ToMultiLanguage("共{0}条"),
                this.PageInfo.TotalCount);
            // A PageCount of 0 is shown as 1, so an empty list reads as page x of 1 rather than x
            // of 0.
            lcPageCount.Text = string.Format(MultiLanguage.ToMultiLanguage("{0}/{1}页"), this.PageInfo.CurPageIndex,
                this.PageInfo.PageCount == 0 ? 1 : this.PageInfo.PageCount);
        }

        /// <summary>       刷新页码信息    </summary>
        /// <param name="pageIndex">刷新页码</param>
        public void RefreshPageView(int pageIndex)
        {
            // Only updates the config; labels, buttons and the event are left untouched until
            // RefreshPageInfo runs.
            this.PageInfo.CurPageIndex = pageIndex;
            // Rows are 1-based and inclusive: with PageSize 30 and page 3, Begin is 30*2+1 = 61
            // and End is 30*3 = 90. End is not capped at TotalCount.
            this.PageInfo.BeginRowIndex = this.PageInfo.PageSize * (this.PageInfo.CurPageIndex - 1) + 1;
            this.PageInfo.EndRowIndex = this.PageInfo.PageSize * this.PageInfo.CurPageIndex;
        }

        /// <summary>   刷新页码信息    </summary>
        public void RefreshPageInfo()
        {
            // Recomputes the range from the stored index, then redraws the labels and buttons
            // without raising PageChangedEvent.
            PageInfo.BeginRowIndex = this.PageInfo.PageSize * (this.PageInfo.CurPageIndex - 1) + 1;
            this.PageInfo.EndRowIndex = this.PageInfo.PageSize * this.PageInfo.CurPageIndex;
            this.lcTotalCount.Text = string.Format(MultiLanguage.ToMultiLanguage("共{0}条"), this.PageInfo.TotalCount);
            this.lcPageCount.Text = string.Format(MultiLanguage.ToMultiLanguage("{0}/{1}页"), this.PageInfo.CurPageIndex,
                this.PageInfo.PageCount == 0 ? 1 : this.PageInfo.PageCount);
            // Setting the spin value from code raises no key event, so this does not re-enter
            // sePageSize_KeyUp.
            this.txtPageSize.Value = this.PageInfo.PageSize;
            this.UpdateButtonStatus();
        }

        /// <summary>       页码跳转    </summary>
        /// <param name="pageIndex">跳页页码</param>
        private void SkipPage(int pageIndex)
        {
            // Page 0 comes from stepping back from page 1, and is pulled up to 1.
            if (pageIndex == 0)
            {
                pageIndex = 1;
            }
            // The pageIndex > 1 test keeps page 1 allowed when PageCount is 0, so an empty list
            // stays on page 1. For example, a request for page 5 with PageCount 4 becomes 4.
            if (pageIndex > 1 && pageIndex > this.PageInfo.PageCount)
            {
                pageIndex = this.PageInfo.PageCount;
            }
            this.PageInfo.CurPageIndex = pageIndex;
            PageInfo.BeginRowIndex = this.PageInfo.PageSize * (this.PageInfo.CurPageIndex - 1) + 1;
            this.PageInfo.EndRowIndex = this.PageInfo.PageSize * this.PageInfo.CurPageIndex;
            // The range is set before the event, so the host's handler reads the new Begin and
            // End; the buttons update after the handler returns.
            PageChangedEvent?.Invoke(this, new PageInfoArgs(PageInfo));
            this.UpdateButtonStatus();
        }

        /// <summary>   下一页   </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnNext_Click(object sender, EventArgs e)
        {
            SkipPage(CalcPageIndex() + 1);
        }

        /// <summary>   上一页   </summary>
        private void btnPreview_Click(object sender, EventArgs e)
        {
            SkipPage(CalcPageIndex() - 1);
        }

        /// <summary>   更新按钮状态  </summary>
        private void UpdateButtonStatus()
        {
            // With PageCount 0 or 1, both buttons end up disabled. Focus goes to Previous if it is
            // enabled, otherwise to Next, so keyboard use stays on the bar.
            this.btnPreview.Enabled = this.PageInfo.CurPageIndex > 1;
            this.btnNext.Enabled = this.PageInfo.CurPageIndex < this.PageInfo.PageCount;

            if (this.btnPreview.Enabled)
            {
                this.btnPreview.Focus();
            }
            else if (this.btnNext.Enabled)
            {
                this.btnNext.Focus();
            }
        }

        /// <summary>       设置页大小  </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void sePageSize_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                int pageSize = int.Parse(this.txtPageSize.Value.ToString());
                // Sizes outside 1..250 fall back to 30; for example, typing 500 pages by 30. The
                // spin edit itself accepts up to 100000, so this check sets the cap.
                if (pageSize >= 1 && pageSize <= 250)
                {
                    this.PageInfo.PageSize = pageSize;
                }
                else
                {
                    this.PageInfo.PageSize = 30;
                }
                // Goes back to page 1 because the old index may be past the page count for the new
                // size.
                SkipPage(1);
            }
        }

        /// <summary>
        ///     直接切换页码
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void seCurPage_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                SkipPage(CalcPageIndex());
            }
        }

        /// <summary>       计算页码        </summary>
        /// <returns></returns>
        private int CalcPageIndex()
        {
            // Returns the stored index unchanged, so Next and Previous step exactly one page from
            // it.
            return PageInfo.CurPageIndex;
        }

        /// <summary>   页码调转    </summary>
        private void btnSkipPage_Click(object sender, EventArgs e)
        {
            SkipPage(CalcPageIndex());
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the child controls. The panel flows right to left, so the first one added (the
        /// row label) sits at the far right and the total count ends up at the left.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PagingControlMin));
            this.lcPageCount = new DevExpress.XtraEditors.LabelControl();
            this.lcTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRow = new DevExpress.XtraEditors.LabelControl();
            this.txtPageSize = new DevExpress.XtraEditors.SpinEdit();
            this.lblPageSize = new DevExpress.XtraEditors.LabelControl();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lcPageCount
            // 
            this.lcPageCount.Location = new System.Drawing.Point(170, 6);
            this.lcPageCount.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.lcPageCount.Name = "lcPageCount";
            this.lcPageCount.Size = new System.Drawing.Size(43, 14);
            this.lcPageCount.TabIndex = 2;
            this.lcPageCount.Text = "0 / 0 页";
            // 
            // lcTotalCount
            // 
            this.lcTotalCount.Location = new System.Drawing.Point(95, 6);
            this.lcTotalCount.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.lcTotalCount.Name = "lcTotalCount";
            this.lcTotalCount.Size = new System.Drawing.Size(39, 14);
            this.lcTotalCount.TabIndex = 0;
            this.lcTotalCount.Text = "共 0 条";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblRow);
            this.flowLayoutPanel1.Controls.Add(this.txtPageSize);
            this.flowLayoutPanel1.Controls.Add(this.lblPageSize);
            this.flowLayoutPanel1.Controls.Add(this.btnNext);
            this.flowLayoutPanel1.Controls.Add(this.lcPageCount);
            this.flowLayoutPanel1.Controls.Add(this.btnPreview);
            this.flowLayoutPanel1.Controls.Add(this.lcTotalCount);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(342, 28);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // lblRow
            // 
            this.lblRow.Location = new System.Drawing.Point(327, 6);
            this.lblRow.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.lblRow.Name = "lblRow";
            this.lblRow.Size = new System.Drawing.Size(12, 14);
            this.lblRow.TabIndex = 6;
            this.lblRow.Text = "条";
            // 
            // txtPageSize
            // 
            this.txtPageSize.EditValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPageSize.Location = new System.Drawing.Point(279, 4);
            this.txtPageSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPageSize.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.txtPageSize.Properties.IsFloatValue = false;
            this.txtPageSize.Properties.Mask.EditMask = "N00";
            this.txtPageSize.Properties.MaxValue = new decimal(new int[] { 100000, 0, 0, 0 });
            this.txtPageSize.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
            this.txtPageSize.Size = new System.Drawing.Size(42, 20);
            this.txtPageSize.TabIndex = 5;
            this.txtPageSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sePageSize_KeyUp);
            // 
            // lblPageSize
            // 
            this.lblPageSize.Location = new System.Drawing.Point(249, 6);
            this.lblPageSize.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.lblPageSize.Name = "lblPageSize";
            this.lblPageSize.Size = new System.Drawing.Size(24, 14);
            this.lblPageSize.TabIndex = 4;
            this.lblPageSize.Text = "每页";
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnNext.ImageOptions.Image")));
            this.btnNext.Location = new System.Drawing.Point(219, 2);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 4);
            this.btnNext.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(24, 22);
            this.btnNext.TabIndex = 3;
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.AutoSize = true;
            this.btnPreview.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnPreview.ImageOptions.Image")));
            this.btnPreview.Location = new System.Drawing.Point(140, 2);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 4);
            this.btnPreview.MinimumSize = new System.Drawing.Size(20, 20);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(24, 22);
            this.btnPreview.TabIndex = 1;
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // PagingControlMin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "PagingControlMin";
            this.Size = new System.Drawing.Size(342, 28);
            this.Load += new System.EventHandler(this.PageComponent_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
