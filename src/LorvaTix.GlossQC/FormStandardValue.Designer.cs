namespace LorvaTix.GlossQC
{
    partial class FormStandardValue
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.spOriGloss85 = new DevExpress.XtraEditors.SpinEdit();
            this.spOriGloss60 = new DevExpress.XtraEditors.SpinEdit();
            this.spOriGloss20 = new DevExpress.XtraEditors.SpinEdit();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl20 = new System.Windows.Forms.Panel();
            this.chk_Device_Gloss20 = new DevExpress.XtraEditors.CheckEdit();
            this.pnl60 = new System.Windows.Forms.Panel();
            this.chk_Device_Gloss60 = new DevExpress.XtraEditors.CheckEdit();
            this.pnl85 = new System.Windows.Forms.Panel();
            this.chk_Device_Gloss85 = new DevExpress.XtraEditors.CheckEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOK = new DevExpress.XtraEditors.SimpleButton();
            this.lblOriValue = new DevExpress.XtraEditors.LabelControl();
            this.lblNewValue = new DevExpress.XtraEditors.LabelControl();
            this.btnRead = new DevExpress.XtraEditors.SimpleButton();
            this.spGloss20 = new DevExpress.XtraEditors.TextEdit();
            this.spGloss60 = new DevExpress.XtraEditors.TextEdit();
            this.spGloss85 = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.spOriGloss85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOriGloss60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOriGloss20.Properties)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnl20.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss20.Properties)).BeginInit();
            this.pnl60.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss60.Properties)).BeginInit();
            this.pnl85.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss85.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // spOriGloss85
            // 
            this.spOriGloss85.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spOriGloss85.Location = new System.Drawing.Point(3, 33);
            this.spOriGloss85.Name = "spOriGloss85";
            this.spOriGloss85.Properties.Appearance.Options.UseTextOptions = true;
            this.spOriGloss85.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spOriGloss85.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spOriGloss85.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spOriGloss85.Properties.ReadOnly = true;
            this.spOriGloss85.Size = new System.Drawing.Size(100, 20);
            this.spOriGloss85.TabIndex = 21;
            // 
            // spOriGloss60
            // 
            this.spOriGloss60.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spOriGloss60.Location = new System.Drawing.Point(3, 33);
            this.spOriGloss60.Name = "spOriGloss60";
            this.spOriGloss60.Properties.Appearance.Options.UseTextOptions = true;
            this.spOriGloss60.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spOriGloss60.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spOriGloss60.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spOriGloss60.Properties.ReadOnly = true;
            this.spOriGloss60.Size = new System.Drawing.Size(100, 20);
            this.spOriGloss60.TabIndex = 20;
            // 
            // spOriGloss20
            // 
            this.spOriGloss20.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spOriGloss20.Location = new System.Drawing.Point(3, 33);
            this.spOriGloss20.Name = "spOriGloss20";
            this.spOriGloss20.Properties.Appearance.Options.UseTextOptions = true;
            this.spOriGloss20.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.spOriGloss20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo, "", -1, true, false, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.spOriGloss20.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.spOriGloss20.Properties.ReadOnly = true;
            this.spOriGloss20.Size = new System.Drawing.Size(100, 20);
            this.spOriGloss20.TabIndex = 19;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.pnl20);
            this.flowLayoutPanel1.Controls.Add(this.pnl60);
            this.flowLayoutPanel1.Controls.Add(this.pnl85);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(164, 126);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(430, 116);
            this.flowLayoutPanel1.TabIndex = 23;
            // 
            // pnl20
            // 
            this.pnl20.Controls.Add(this.spGloss20);
            this.pnl20.Controls.Add(this.chk_Device_Gloss20);
            this.pnl20.Controls.Add(this.spOriGloss20);
            this.pnl20.Location = new System.Drawing.Point(3, 3);
            this.pnl20.Name = "pnl20";
            this.pnl20.Size = new System.Drawing.Size(130, 89);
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
            this.pnl60.Controls.Add(this.spOriGloss60);
            this.pnl60.Location = new System.Drawing.Point(139, 3);
            this.pnl60.Name = "pnl60";
            this.pnl60.Size = new System.Drawing.Size(130, 89);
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
            this.pnl85.Controls.Add(this.spOriGloss85);
            this.pnl85.Location = new System.Drawing.Point(275, 3);
            this.pnl85.Name = "pnl85";
            this.pnl85.Size = new System.Drawing.Size(130, 89);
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
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(555, 392);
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
            this.btnOK.Location = new System.Drawing.Point(455, 392);
            this.btnOK.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnOK.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(87, 27);
            this.btnOK.TabIndex = 47;
            this.btnOK.Text = "确认";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblOriValue
            // 
            this.lblOriValue.Location = new System.Drawing.Point(90, 165);
            this.lblOriValue.Name = "lblOriValue";
            this.lblOriValue.Size = new System.Drawing.Size(36, 14);
            this.lblOriValue.TabIndex = 48;
            this.lblOriValue.Text = "初始值";
            // 
            // lblNewValue
            // 
            this.lblNewValue.Location = new System.Drawing.Point(90, 193);
            this.lblNewValue.Name = "lblNewValue";
            this.lblNewValue.Size = new System.Drawing.Size(36, 14);
            this.lblNewValue.TabIndex = 49;
            this.lblNewValue.Text = "修改值";
            // 
            // btnRead
            // 
            this.btnRead.AutoSize = true;
            this.btnRead.Location = new System.Drawing.Point(167, 79);
            this.btnRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRead.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(87, 27);
            this.btnRead.TabIndex = 50;
            this.btnRead.Text = "读取数据";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // spGloss20
            // 
            this.spGloss20.EditValue = "0";
            this.spGloss20.Location = new System.Drawing.Point(3, 61);
            this.spGloss20.Name = "spGloss20";
            this.spGloss20.Size = new System.Drawing.Size(100, 20);
            this.spGloss20.TabIndex = 59;
            // 
            // spGloss60
            // 
            this.spGloss60.EditValue = "0";
            this.spGloss60.Location = new System.Drawing.Point(3, 61);
            this.spGloss60.Name = "spGloss60";
            this.spGloss60.Size = new System.Drawing.Size(100, 20);
            this.spGloss60.TabIndex = 60;
            // 
            // spGloss85
            // 
            this.spGloss85.EditValue = "0";
            this.spGloss85.Location = new System.Drawing.Point(3, 61);
            this.spGloss85.Name = "spGloss85";
            this.spGloss85.Size = new System.Drawing.Size(100, 20);
            this.spGloss85.TabIndex = 60;
            // 
            // FormStandardValue
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(708, 448);
            this.Controls.Add(this.btnRead);
            this.Controls.Add(this.lblNewValue);
            this.Controls.Add(this.lblOriValue);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.flowLayoutPanel1);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormStandardValue";
            this.Text = "标准板数据设置";
            this.Load += new System.EventHandler(this.FormStandardValue_Load);
            ((System.ComponentModel.ISupportInitialize)(this.spOriGloss85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOriGloss60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spOriGloss20.Properties)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnl20.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss20.Properties)).EndInit();
            this.pnl60.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss60.Properties)).EndInit();
            this.pnl85.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spGloss85.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SpinEdit spOriGloss85;
        private DevExpress.XtraEditors.SpinEdit spOriGloss60;
        private DevExpress.XtraEditors.SpinEdit spOriGloss20;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnl20;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss20;
        private System.Windows.Forms.Panel pnl60;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss60;
        private System.Windows.Forms.Panel pnl85;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss85;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOK;
        private DevExpress.XtraEditors.LabelControl lblOriValue;
        private DevExpress.XtraEditors.LabelControl lblNewValue;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.TextEdit spGloss20;
        private DevExpress.XtraEditors.TextEdit spGloss60;
        private DevExpress.XtraEditors.TextEdit spGloss85;
    }
}
