namespace LorvaTix.BaseClass.PopupForm
{
    partial class ProgressForm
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
            this.pnlMain = new DevExpress.XtraEditors.PanelControl();
            this.labText = new DevExpress.XtraEditors.LabelControl();
            this.labPercent = new DevExpress.XtraEditors.LabelControl();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).BeginInit();
            this.pnlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlMain
            // 
            this.pnlMain.BackColor = System.Drawing.Color.White;
            this.pnlMain.Controls.Add(this.labText);
            this.pnlMain.Controls.Add(this.labPercent);
            this.pnlMain.Controls.Add(this.progressBar);
            this.pnlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMain.Location = new System.Drawing.Point(0, 0);
            this.pnlMain.Name = "pnlMain";
            this.pnlMain.Size = new System.Drawing.Size(360, 90);
            this.pnlMain.TabIndex = 0;
            // 
            // labText
            // 
            this.labText.Location = new System.Drawing.Point(20, 18);
            this.labText.Name = "labText";
            this.labText.Size = new System.Drawing.Size(270, 14);
            this.labText.TabIndex = 0;
            // 
            // labPercent
            // 
            this.labPercent.Location = new System.Drawing.Point(300, 18);
            this.labPercent.Name = "labPercent";
            this.labPercent.Size = new System.Drawing.Size(40, 14);
            this.labPercent.TabIndex = 1;
            this.labPercent.Text = "0%";
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(20, 46);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(320, 20);
            this.progressBar.TabIndex = 2;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(360, 90);
            this.ControlBox = false;
            this.Controls.Add(this.pnlMain);
            this.Name = "ProgressForm";
            this.Text = "";
            ((System.ComponentModel.ISupportInitialize)(this.pnlMain)).EndInit();
            this.pnlMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl pnlMain;
        private DevExpress.XtraEditors.LabelControl labText;
        private DevExpress.XtraEditors.LabelControl labPercent;
        private System.Windows.Forms.ProgressBar progressBar;
    }
}
