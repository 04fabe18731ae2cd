using DevExpress.Utils;

namespace LorvaTix.UserControls
{
    partial class PagingControl
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.seCurPage = new DevExpress.XtraEditors.SpinEdit();
            this.lcPageCount = new DevExpress.XtraEditors.LabelControl();
            this.lcTotalCount = new DevExpress.XtraEditors.LabelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblRow = new DevExpress.XtraEditors.LabelControl();
            this.txtPageSize = new DevExpress.XtraEditors.SpinEdit();
            this.lblPageSize = new DevExpress.XtraEditors.LabelControl();
            this.btnSkipPage = new DevExpress.XtraEditors.SimpleButton();
            this.labPage = new DevExpress.XtraEditors.LabelControl();
            this.labGoToPage = new DevExpress.XtraEditors.LabelControl();
            this.btnNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnPreview = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.seCurPage.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // seCurPage
            // 
            this.seCurPage.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.seCurPage.Location = new System.Drawing.Point(560, 4);
            this.seCurPage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.seCurPage.Name = "seCurPage";
            this.seCurPage.Properties.Appearance.Options.UseTextOptions = true;
            this.seCurPage.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.seCurPage.Properties.IsFloatValue = false;
            this.seCurPage.Properties.Mask.EditMask = "N00";
            this.seCurPage.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.seCurPage.Size = new System.Drawing.Size(53, 20);
            this.seCurPage.TabIndex = 17;
            this.seCurPage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.seCurPage_KeyDown);
            // 
            // lcPageCount
            // 
            this.lcPageCount.Location = new System.Drawing.Point(339, 6);
            this.lcPageCount.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.lcPageCount.Name = "lcPageCount";
            this.lcPageCount.Size = new System.Drawing.Size(59, 14);
            this.lcPageCount.TabIndex = 12;
            this.lcPageCount.Text = "第 0 / 0 页";
            // 
            // lcTotalCount
            // 
            this.lcTotalCount.Location = new System.Drawing.Point(184, 6);
            this.lcTotalCount.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.lcTotalCount.Name = "lcTotalCount";
            this.lcTotalCount.Size = new System.Drawing.Size(63, 14);
            this.lcTotalCount.TabIndex = 11;
            this.lcTotalCount.Text = "共 0 条记录";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblRow);
            this.flowLayoutPanel1.Controls.Add(this.txtPageSize);
            this.flowLayoutPanel1.Controls.Add(this.lblPageSize);
            this.flowLayoutPanel1.Controls.Add(this.btnSkipPage);
            this.flowLayoutPanel1.Controls.Add(this.labPage);
            this.flowLayoutPanel1.Controls.Add(this.seCurPage);
            this.flowLayoutPanel1.Controls.Add(this.labGoToPage);
            this.flowLayoutPanel1.Controls.Add(this.btnNext);
            this.flowLayoutPanel1.Controls.Add(this.lcPageCount);
            this.flowLayoutPanel1.Controls.Add(this.btnPreview);
            this.flowLayoutPanel1.Controls.Add(this.lcTotalCount);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(867, 28);
            this.flowLayoutPanel1.TabIndex = 18;
            // 
            // lblRow
            // 
            this.lblRow.Location = new System.Drawing.Point(852, 6);
            this.lblRow.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.lblRow.Name = "lblRow";
            this.lblRow.Size = new System.Drawing.Size(12, 14);
            this.lblRow.TabIndex = 26;
            this.lblRow.Text = "条";
            // 
            // txtPageSize
            // 
            this.txtPageSize.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPageSize.Location = new System.Drawing.Point(793, 4);
            this.txtPageSize.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPageSize.Name = "txtPageSize";
            this.txtPageSize.Properties.Appearance.Options.UseTextOptions = true;
            this.txtPageSize.Properties.Appearance.TextOptions.HAlignment = HorzAlignment.Center;
            this.txtPageSize.Properties.IsFloatValue = false;
            this.txtPageSize.Properties.Mask.EditMask = "N00";
            this.txtPageSize.Properties.MaxValue = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.txtPageSize.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.txtPageSize.Size = new System.Drawing.Size(53, 20);
            this.txtPageSize.TabIndex = 25;
            this.txtPageSize.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sePageSize_KeyUp);
            // 
            // lblPageSize
            // 
            this.lblPageSize.Location = new System.Drawing.Point(723, 6);
            this.lblPageSize.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.lblPageSize.Name = "lblPageSize";
            this.lblPageSize.Size = new System.Drawing.Size(64, 14);
            this.lblPageSize.TabIndex = 24;
            this.lblPageSize.Text = "    每页显示";
            // 
            // btnSkipPage
            // 
            this.btnSkipPage.AutoSize = true;
            this.btnSkipPage.Location = new System.Drawing.Point(637, 2);
            this.btnSkipPage.Margin = new System.Windows.Forms.Padding(3, 2, 3, 4);
            this.btnSkipPage.MinimumSize = new System.Drawing.Size(80, 20);
            this.btnSkipPage.Name = "btnSkipPage";
            this.btnSkipPage.Size = new System.Drawing.Size(80, 22);
            this.btnSkipPage.TabIndex = 23;
            this.btnSkipPage.Text = "跳转";
            this.btnSkipPage.Click += new System.EventHandler(this.btnSkipPage_Click);
            // 
            // labPage
            // 
            this.labPage.Location = new System.Drawing.Point(619, 6);
            this.labPage.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.labPage.Name = "labPage";
            this.labPage.Size = new System.Drawing.Size(12, 14);
            this.labPage.TabIndex = 20;
            this.labPage.Text = "页";
            // 
            // labGoToPage
            // 
            this.labGoToPage.Location = new System.Drawing.Point(490, 6);
            this.labGoToPage.Margin = new System.Windows.Forms.Padding(3, 6, 3, 4);
            this.labGoToPage.Name = "labGoToPage";
            this.labGoToPage.Size = new System.Drawing.Size(64, 14);
            this.labGoToPage.TabIndex = 19;
            this.labGoToPage.Text = "    跳转到第";
            // 
            // btnNext
            // 
            this.btnNext.AutoSize = true;
            this.btnNext.Location = new System.Drawing.Point(404, 2);
            this.btnNext.Margin = new System.Windows.Forms.Padding(3, 2, 3, 4);
            this.btnNext.MinimumSize = new System.Drawing.Size(80, 20);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(80, 22);
            this.btnNext.TabIndex = 22;
            this.btnNext.Text = "下一页";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnPreview
            // 
            this.btnPreview.AutoSize = true;
            this.btnPreview.Location = new System.Drawing.Point(253, 2);
            this.btnPreview.Margin = new System.Windows.Forms.Padding(3, 2, 3, 4);
            this.btnPreview.MinimumSize = new System.Drawing.Size(80, 20);
            this.btnPreview.Name = "btnPreview";
            this.btnPreview.Size = new System.Drawing.Size(80, 22);
            this.btnPreview.TabIndex = 21;
            this.btnPreview.Text = "上一页";
            this.btnPreview.Click += new System.EventHandler(this.btnPreview_Click);
            // 
            // PagingControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Name = "PagingControl";
            this.Size = new System.Drawing.Size(867, 28);
            this.Load += new System.EventHandler(this.PageComponent_Load);
            ((System.ComponentModel.ISupportInitialize)(this.seCurPage.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtPageSize.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit seCurPage;
        private DevExpress.XtraEditors.LabelControl lcPageCount;
        private DevExpress.XtraEditors.LabelControl lcTotalCount;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.LabelControl labPage;
        private DevExpress.XtraEditors.LabelControl labGoToPage;
        private DevExpress.XtraEditors.SimpleButton btnSkipPage;
        private DevExpress.XtraEditors.SimpleButton btnNext;
        private DevExpress.XtraEditors.SimpleButton btnPreview;
        private DevExpress.XtraEditors.LabelControl lblRow;
        private DevExpress.XtraEditors.SpinEdit txtPageSize;
        private DevExpress.XtraEditors.LabelControl lblPageSize;
    }
}
