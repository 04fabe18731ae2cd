namespace LorvaTix.GlossQC
{
    partial class FormAddStandard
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
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl20 = new System.Windows.Forms.Panel();
            this.chk_Device_Gloss20 = new DevExpress.XtraEditors.CheckEdit();
            this.pnl60 = new System.Windows.Forms.Panel();
            this.chk_Device_Gloss60 = new DevExpress.XtraEditors.CheckEdit();
            this.pnl85 = new System.Windows.Forms.Panel();
            this.chk_Device_Gloss85 = new DevExpress.XtraEditors.CheckEdit();
            this.lblName = new DevExpress.XtraEditors.LabelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.labMag = new DevExpress.XtraEditors.LabelControl();
            this.txtRemark = new DevExpress.XtraEditors.MemoEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.spGloss20 = new DevExpress.XtraEditors.TextEdit();
            this.spGloss60 = new DevExpress.XtraEditors.TextEdit();
            this.spGloss85 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss20.Properties)).BeginInit();
            this.pnl60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss60.Properties)).BeginInit();
            this.pnl85.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss85.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(60, 130);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(154, 20);
            this.txtName.TabIndex = 22;
            this.txtName.EditValueChanged += new System.EventHandler(this.txtName_EditValueChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnl20);
            this.flowLayoutPanel1.Controls.Add(this.pnl60);
            this.flowLayoutPanel1.Controls.Add(this.pnl85);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(242, 94);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(430, 63);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // pnl20
            // 
            this.pnl20.Controls.Add(this.spGloss20);
            this.pnl20.Controls.Add(this.chk_Device_Gloss20);
            this.pnl20.Location = new System.Drawing.Point(3, 3);
            this.pnl20.Name = "pnl20";
            this.pnl20.Size = new System.Drawing.Size(130, 58);
            this.pnl20.TabIndex = 27;
            // 
            // chk_Device_Gloss20
            // 
            this.chk_Device_Gloss20.Location = new System.Drawing.Point(3, 8);
            this.chk_Device_Gloss20.Margin = new System.Windows.Forms.Padding(20, 8, 3, 3);
            this.chk_Device_Gloss20.Name = "chk_Device_Gloss20";
            this.chk_Device_Gloss20.Properties.Caption = "20°";
            this.chk_Device_Gloss20.Size = new System.Drawing.Size(62, 19);
            this.chk_Device_Gloss20.TabIndex = 24;
            this.chk_Device_Gloss20.CheckedChanged += new System.EventHandler(this.chk_Device_Gloss20_CheckedChanged);
            // 
            // pnl60
            // 
            this.pnl60.Controls.Add(this.spGloss60);
            this.pnl60.Controls.Add(this.chk_Device_Gloss60);
            this.pnl60.Location = new System.Drawing.Point(139, 3);
            this.pnl60.Name = "pnl60";
            this.pnl60.Size = new System.Drawing.Size(130, 58);
            this.pnl60.TabIndex = 28;
            // 
            // chk_Device_Gloss60
            // 
            this.chk_Device_Gloss60.Location = new System.Drawing.Point(3, 8);
            this.chk_Device_Gloss60.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chk_Device_Gloss60.Name = "chk_Device_Gloss60";
            this.chk_Device_Gloss60.Properties.Caption = "60°";
            this.chk_Device_Gloss60.Size = new System.Drawing.Size(62, 19);
            this.chk_Device_Gloss60.TabIndex = 25;
            this.chk_Device_Gloss60.CheckedChanged += new System.EventHandler(this.chk_Device_Gloss60_CheckedChanged);
            // 
            // pnl85
            // 
            this.pnl85.Controls.Add(this.spGloss85);
            this.pnl85.Controls.Add(this.chk_Device_Gloss85);
            this.pnl85.Location = new System.Drawing.Point(275, 3);
            this.pnl85.Name = "pnl85";
            this.pnl85.Size = new System.Drawing.Size(130, 58);
            this.pnl85.TabIndex = 29;
            // 
            // chk_Device_Gloss85
            // 
            this.chk_Device_Gloss85.Location = new System.Drawing.Point(3, 8);
            this.chk_Device_Gloss85.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chk_Device_Gloss85.Name = "chk_Device_Gloss85";
            this.chk_Device_Gloss85.Properties.Caption = "85°";
            this.chk_Device_Gloss85.Size = new System.Drawing.Size(62, 19);
            this.chk_Device_Gloss85.TabIndex = 26;
            this.chk_Device_Gloss85.CheckedChanged += new System.EventHandler(this.chk_Device_Gloss85_CheckedChanged);
            // 
            // lblName
            // 
            this.lblName.Location = new System.Drawing.Point(60, 107);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(48, 14);
            this.lblName.TabIndex = 24;
            this.lblName.Text = "标样名称";
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(624, 392);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 46;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.AutoSize = true;
            this.btnOK.Location = new System.Drawing.Point(518, 392);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 47;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // labMag
            // 
            this.labMag.Appearance.ForeColor = System.Drawing.Color.Red;
            this.labMag.Appearance.Options.UseForeColor = true;
            this.labMag.Location = new System.Drawing.Point(62, 162);
            this.labMag.Name = "labMag";
            this.labMag.Size = new System.Drawing.Size(48, 14);
            this.labMag.TabIndex = 54;
            this.labMag.Text = "名称重复";
            this.labMag.Visible = false;
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(60, 228);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(612, 96);
            this.txtRemark.TabIndex = 57;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(60, 208);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(24, 14);
            this.lblRemark.TabIndex = 56;
            this.lblRemark.Text = "备注";
            // 
            // spGloss20
            // 
            this.spGloss20.EditValue = "0";
            this.spGloss20.Location = new System.Drawing.Point(3, 33);
            this.spGloss20.Name = "spGloss20";
            this.spGloss20.Size = new System.Drawing.Size(109, 20);
            this.spGloss20.TabIndex = 58;
            // 
            // spGloss60
            // 
            this.spGloss60.EditValue = "0";
            this.spGloss60.Location = new System.Drawing.Point(3, 33);
            this.spGloss60.Name = "spGloss60";
            this.spGloss60.Size = new System.Drawing.Size(109, 20);
            this.spGloss60.TabIndex = 59;
            // 
            // spGloss85
            // 
            this.spGloss85.EditValue = "0";
            this.spGloss85.Location = new System.Drawing.Point(3, 33);
            this.spGloss85.Name = "spGloss85";
            this.spGloss85.Size = new System.Drawing.Size(109, 20);
            this.spGloss85.TabIndex = 59;
            // 
            // FormAddStandard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(740, 448);
            this.Controls.Add(this.txtRemark);
            this.Controls.Add(this.lblRemark);
            this.Controls.Add(this.labMag);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.txtName);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormAddStandard";
            this.Text = "手动输入标样";
            this.Load += new System.EventHandler(this.FormAddStandard_Load);
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss20.Properties)).EndInit();
            this.pnl60.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss60.Properties)).EndInit();
            this.pnl85.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss85.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.TextEdit txtName;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnl20;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss20;
        private System.Windows.Forms.Panel pnl60;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss60;
        private System.Windows.Forms.Panel pnl85;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss85;
        private DevExpress.XtraEditors.LabelControl lblName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl labMag;
        private DevExpress.XtraEditors.MemoEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl lblRemark;
        private DevExpress.XtraEditors.TextEdit spGloss20;
        private DevExpress.XtraEditors.TextEdit spGloss60;
        private DevExpress.XtraEditors.TextEdit spGloss85;
    }
}
