namespace LorvaTix.GlossQC
{
    partial class AverageMeasureForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.gridControl = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.labTip = new DevExpress.XtraEditors.LabelControl();
            this.labCount = new DevExpress.XtraEditors.LabelControl();
            this.btnMeasure = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControl
            // 
            this.gridControl.Location = new System.Drawing.Point(12, 40);
            this.gridControl.MainView = this.gridView;
            this.gridControl.Name = "gridControl";
            this.gridControl.Size = new System.Drawing.Size(456, 250);
            this.gridControl.TabIndex = 0;
            this.gridControl.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.GridControl = this.gridControl;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            // 
            // labTip
            // 
            this.labTip.Location = new System.Drawing.Point(12, 14);
            this.labTip.Name = "labTip";
            this.labTip.Size = new System.Drawing.Size(300, 14);
            this.labTip.TabIndex = 1;
            this.labTip.Text = "点击测量或按仪器按键进行测量";
            // 
            // labCount
            // 
            this.labCount.Location = new System.Drawing.Point(12, 306);
            this.labCount.Name = "labCount";
            this.labCount.Size = new System.Drawing.Size(120, 14);
            this.labCount.TabIndex = 2;
            // 
            // btnMeasure
            // 
            this.btnMeasure.Location = new System.Drawing.Point(195, 300);
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.Size = new System.Drawing.Size(87, 27);
            this.btnMeasure.TabIndex = 3;
            this.btnMeasure.Text = "测量";
            this.btnMeasure.Click += new System.EventHandler(this.btnMeasure_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(288, 300);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(381, 300);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // AverageMeasureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 340);
            this.Controls.Add(this.gridControl);
            this.Controls.Add(this.labTip);
            this.Controls.Add(this.labCount);
            this.Controls.Add(this.btnMeasure);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "AverageMeasureForm";
            this.Text = "算术平均";
            this.Load += new System.EventHandler(this.AverageMeasureForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AverageMeasureForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControl;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraEditors.LabelControl labTip;
        private DevExpress.XtraEditors.LabelControl labCount;
        private DevExpress.XtraEditors.SimpleButton btnMeasure;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
