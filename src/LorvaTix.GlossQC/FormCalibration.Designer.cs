namespace LorvaTix.GlossQC
{
    partial class FormCalibration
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
            this.btnStart = new DevExpress.XtraEditors.SimpleButton();
            this.labMsg = new System.Windows.Forms.Label();
            this.labTitle = new System.Windows.Forms.Label();
            this.pictureBox = new DevExpress.XtraEditors.PictureEdit();
            this.lab_skip = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // btnStart
            // 
            this.btnStart.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btnStart.AutoSize = true;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Default;
            this.btnStart.Location = new System.Drawing.Point(153, 342);
            this.btnStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnStart.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnStart.Name = "btnStart";
            this.btnStart.Size = new System.Drawing.Size(87, 27);
            this.btnStart.TabIndex = 44;
            this.btnStart.Text = "开始校准";
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // labMsg
            // 
            this.labMsg.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.labMsg.AutoEllipsis = true;
            this.labMsg.BackColor = System.Drawing.Color.Transparent;
            this.labMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.labMsg.Location = new System.Drawing.Point(5, 216);
            this.labMsg.Name = "labMsg";
            this.labMsg.Size = new System.Drawing.Size(390, 120);
            this.labMsg.TabIndex = 3;
            this.labMsg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // labTitle
            // 
            this.labTitle.BackColor = System.Drawing.Color.Transparent;
            this.labTitle.Cursor = System.Windows.Forms.Cursors.Default;
            this.labTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F);
            this.labTitle.Location = new System.Drawing.Point(3, 11);
            this.labTitle.Name = "labTitle";
            this.labTitle.Size = new System.Drawing.Size(397, 202);
            this.labTitle.TabIndex = 4;
            this.labTitle.Text = "校准";
            this.labTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.labTitle.Visible = false;
            // 
            // pictureBox
            // 
            this.pictureBox.Location = new System.Drawing.Point(42, 11);
            this.pictureBox.Name = "pictureBox";
            this.pictureBox.Properties.ShowCameraMenuItem = DevExpress.XtraEditors.Controls.CameraMenuItemVisibility.Auto;
            this.pictureBox.Properties.ShowMenu = false;
            this.pictureBox.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
            this.pictureBox.Size = new System.Drawing.Size(309, 202);
            this.pictureBox.TabIndex = 0;
            // 
            // lab_skip
            // 
            this.lab_skip.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.lab_skip.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lab_skip.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Underline);
            this.lab_skip.ForeColor = System.Drawing.Color.Blue;
            this.lab_skip.Location = new System.Drawing.Point(282, 357);
            this.lab_skip.Name = "lab_skip";
            this.lab_skip.Size = new System.Drawing.Size(106, 16);
            this.lab_skip.TabIndex = 45;
            this.lab_skip.Text = "跳过校准";
            this.lab_skip.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.lab_skip.Visible = false;
            this.lab_skip.Click += new System.EventHandler(this.lab_skip_Click);
            // 
            // FormCalibration
            // 
            this.Appearance.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Appearance.BorderColor = System.Drawing.Color.Black;
            this.Appearance.Options.UseBackColor = true;
            this.Appearance.Options.UseBorderColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 382);
            this.Controls.Add(this.lab_skip);
            this.Controls.Add(this.btnStart);
            this.Controls.Add(this.labMsg);
            this.Controls.Add(this.labTitle);
            this.Controls.Add(this.pictureBox);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormCalibration";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FormCalibration";
            this.Load += new System.EventHandler(this.FormCalibration_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.PictureEdit pictureBox;
        private System.Windows.Forms.Label labTitle;
        private System.Windows.Forms.Label labMsg;
        private DevExpress.XtraEditors.SimpleButton btnStart;
        private System.Windows.Forms.Label lab_skip;
    }
}
