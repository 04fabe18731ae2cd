namespace LorvaTix.GlossQC
{
    partial class AboutForm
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
            this.labSoftware = new DevExpress.XtraEditors.LabelControl();
            this.labVersion = new DevExpress.XtraEditors.LabelControl();
            this.labDevice = new DevExpress.XtraEditors.LabelControl();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // labSoftware
            // 
            this.labSoftware.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.labSoftware.Location = new System.Drawing.Point(30, 25);
            this.labSoftware.Name = "labSoftware";
            this.labSoftware.Size = new System.Drawing.Size(300, 23);
            this.labSoftware.TabIndex = 0;
            // 
            // labVersion
            // 
            this.labVersion.Location = new System.Drawing.Point(30, 60);
            this.labVersion.Name = "labVersion";
            this.labVersion.Size = new System.Drawing.Size(300, 14);
            this.labVersion.TabIndex = 1;
            // 
            // labDevice
            // 
            this.labDevice.Location = new System.Drawing.Point(30, 95);
            this.labDevice.Name = "labDevice";
            this.labDevice.Size = new System.Drawing.Size(300, 100);
            this.labDevice.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(243, 215);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // AboutForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 260);
            this.Controls.Add(this.labSoftware);
            this.Controls.Add(this.labVersion);
            this.Controls.Add(this.labDevice);
            this.Controls.Add(this.btnOK);
            this.Name = "AboutForm";
            this.Text = "关于";
            this.Load += new System.EventHandler(this.AboutForm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labSoftware;
        private DevExpress.XtraEditors.LabelControl labVersion;
        private DevExpress.XtraEditors.LabelControl labDevice;
        private DevExpress.XtraEditors.SimpleButton btnOK;
    }
}
