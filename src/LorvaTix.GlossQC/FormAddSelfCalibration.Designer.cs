namespace LorvaTix.GlossQC
{
    partial class FormAddSelfCalibration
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
            this.lblAngle = new DevExpress.XtraEditors.LabelControl();
            this.cboAngle = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblStandard = new DevExpress.XtraEditors.LabelControl();
            this.txtStandard = new DevExpress.XtraEditors.TextEdit();
            this.lblMeasure = new DevExpress.XtraEditors.LabelControl();
            this.txtMeasure = new DevExpress.XtraEditors.TextEdit();
            this.btnMeasure = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboAngle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandard.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeasure.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // lblAngle
            // 
            this.lblAngle.Location = new System.Drawing.Point(30, 30);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(48, 14);
            this.lblAngle.TabIndex = 0;
            this.lblAngle.Text = "测量角度";
            // 
            // cboAngle
            // 
            this.cboAngle.Location = new System.Drawing.Point(110, 27);
            this.cboAngle.Name = "cboAngle";
            this.cboAngle.Size = new System.Drawing.Size(150, 20);
            this.cboAngle.TabIndex = 1;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(30, 70);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(36, 14);
            this.lblStandard.TabIndex = 2;
            this.lblStandard.Text = "标准值";
            // 
            // txtStandard
            // 
            this.txtStandard.Location = new System.Drawing.Point(110, 67);
            this.txtStandard.Name = "txtStandard";
            this.txtStandard.Size = new System.Drawing.Size(150, 20);
            this.txtStandard.TabIndex = 3;
            // 
            // lblMeasure
            // 
            this.lblMeasure.Location = new System.Drawing.Point(30, 110);
            this.lblMeasure.Name = "lblMeasure";
            this.lblMeasure.Size = new System.Drawing.Size(36, 14);
            this.lblMeasure.TabIndex = 4;
            this.lblMeasure.Text = "测量值";
            // 
            // txtMeasure
            // 
            this.txtMeasure.Location = new System.Drawing.Point(110, 107);
            this.txtMeasure.Name = "txtMeasure";
            this.txtMeasure.Size = new System.Drawing.Size(150, 20);
            this.txtMeasure.TabIndex = 5;
            // 
            // btnMeasure
            // 
            this.btnMeasure.Location = new System.Drawing.Point(270, 104);
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.Size = new System.Drawing.Size(75, 27);
            this.btnMeasure.TabIndex = 6;
            this.btnMeasure.Text = "测量";
            this.btnMeasure.Click += new System.EventHandler(this.btnMeasure_Click);
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(110, 160);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 7;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(210, 160);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 8;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // FormAddSelfCalibration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(380, 210);
            this.Controls.Add(this.lblAngle);
            this.Controls.Add(this.cboAngle);
            this.Controls.Add(this.lblStandard);
            this.Controls.Add(this.txtStandard);
            this.Controls.Add(this.lblMeasure);
            this.Controls.Add(this.txtMeasure);
            this.Controls.Add(this.btnMeasure);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FormAddSelfCalibration";
            this.Text = "新增自校准数据";
            this.Load += new System.EventHandler(this.FormAddSelfCalibration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboAngle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandard.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMeasure.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblAngle;
        private DevExpress.XtraEditors.ComboBoxEdit cboAngle;
        private DevExpress.XtraEditors.LabelControl lblStandard;
        private DevExpress.XtraEditors.TextEdit txtStandard;
        private DevExpress.XtraEditors.LabelControl lblMeasure;
        private DevExpress.XtraEditors.TextEdit txtMeasure;
        private DevExpress.XtraEditors.SimpleButton btnMeasure;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
