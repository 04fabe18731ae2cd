namespace LorvaTix.GlossQC
{
    partial class FormContinuousMeasure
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
            this.btnStartMeasure = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spTotalTimes = new DevExpress.XtraEditors.SpinEdit();
            this.spInterval = new DevExpress.XtraEditors.SpinEdit();
            this.chkNumberLimit = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spTotalTimes.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInterval.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNumberLimit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnStartMeasure
            // 
            this.btnStartMeasure.AutoSize = true;
            this.btnStartMeasure.Location = new System.Drawing.Point(80, 164);
            this.btnStartMeasure.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.btnStartMeasure.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnStartMeasure.Name = "btnStartMeasure";
            this.btnStartMeasure.Size = new System.Drawing.Size(87, 27);
            this.btnStartMeasure.TabIndex = 47;
            this.btnStartMeasure.Text = "开始测量";
            this.btnStartMeasure.Click += new System.EventHandler(this.btnStartMeasure_Click);
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(80, 44);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(48, 14);
            this.labelControl1.TabIndex = 48;
            this.labelControl1.Text = "测量次数";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(80, 102);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(96, 14);
            this.labelControl2.TabIndex = 50;
            this.labelControl2.Text = "测量间隔（毫秒）";
            // 
            // spTotalTimes
            // 
            this.spTotalTimes.EditValue = new decimal(new int[] { 100, 0, 0, 0 });
            this.spTotalTimes.Location = new System.Drawing.Point(80, 64);
            this.spTotalTimes.Name = "spTotalTimes";
            this.spTotalTimes.Properties.Appearance.Options.UseTextOptions = true;
            this.spTotalTimes.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spTotalTimes.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spTotalTimes.Properties.Increment = new decimal(new int[] { 100, 0, 0, 0 });
            this.spTotalTimes.Properties.Mask.EditMask = "d";
            this.spTotalTimes.Properties.ReadOnly = true;
            this.spTotalTimes.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spTotalTimes.Size = new System.Drawing.Size(167, 20);
            this.spTotalTimes.TabIndex = 51;
            // 
            // spInterval
            // 
            this.spInterval.EditValue = new decimal(new int[] { 1000, 0, 0, 0 });
            this.spInterval.Location = new System.Drawing.Point(80, 122);
            this.spInterval.Name = "spInterval";
            this.spInterval.Properties.Appearance.Options.UseTextOptions = true;
            this.spInterval.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spInterval.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spInterval.Properties.Increment = new decimal(new int[] { 500, 0, 0, 0 });
            this.spInterval.Properties.Mask.EditMask = "d";
            this.spInterval.Properties.MaxValue = new decimal(new int[] { 3600000, 0, 0, 0 });
            this.spInterval.Properties.SpinStyle = DevExpress.XtraEditors.Controls.SpinStyles.Vertical;
            this.spInterval.Size = new System.Drawing.Size(167, 20);
            this.spInterval.TabIndex = 52;
            // 
            // chkNumberLimit
            // 
            this.chkNumberLimit.EditValue = true;
            this.chkNumberLimit.Location = new System.Drawing.Point(253, 65);
            this.chkNumberLimit.Name = "chkNumberLimit";
            this.chkNumberLimit.Properties.Caption = "不限次数";
            this.chkNumberLimit.Size = new System.Drawing.Size(75, 19);
            this.chkNumberLimit.TabIndex = 53;
            this.chkNumberLimit.CheckedChanged += new System.EventHandler(this.chkNumberLimit_CheckedChanged);
            // 
            // FormContinuousMeasure
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(390, 258);
            this.Controls.Add(this.chkNumberLimit);
            this.Controls.Add(this.spInterval);
            this.Controls.Add(this.spTotalTimes);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.btnStartMeasure);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormContinuousMeasure";
            this.Text = "连续测量";
            this.Load += new System.EventHandler(this.FormContinuousMeasure_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spTotalTimes.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spInterval.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkNumberLimit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.SimpleButton btnStartMeasure;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spTotalTimes;
        private DevExpress.XtraEditors.SpinEdit spInterval;
        private DevExpress.XtraEditors.CheckEdit chkNumberLimit;
    }
}
