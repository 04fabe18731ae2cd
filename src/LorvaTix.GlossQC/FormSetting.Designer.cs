namespace LorvaTix.GlossQC
{
    partial class FormSetting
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnComfirm = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.tabPaneSetup = new DevExpress.XtraBars.Navigation.TabPane();
            this.pageDeviceSetup = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grpUnit = new DevExpress.XtraEditors.GroupControl();
            this.rdoREF = new System.Windows.Forms.RadioButton();
            this.rdoGU = new System.Windows.Forms.RadioButton();
            this.grpMeasureAngle = new DevExpress.XtraEditors.GroupControl();
            this.chk_Device_Gloss20 = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Device_Gloss60 = new DevExpress.XtraEditors.CheckEdit();
            this.chk_Device_Gloss85 = new DevExpress.XtraEditors.CheckEdit();
            this.grpDeviceInfo = new DevExpress.XtraEditors.GroupControl();
            this.txtSerialNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblSerialNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtDeviceModel = new DevExpress.XtraEditors.TextEdit();
            this.lblDeviceModel = new DevExpress.XtraEditors.LabelControl();
            this.pageMeasureSetup = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grpNameFormat = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblSample = new DevExpress.XtraEditors.LabelControl();
            this.chkSampleDate = new DevExpress.XtraEditors.CheckEdit();
            this.lblAdd2 = new DevExpress.XtraEditors.LabelControl();
            this.chkSampleIndex = new DevExpress.XtraEditors.CheckEdit();
            this.txtSampleFormat = new DevExpress.XtraEditors.TextEdit();
            this.chkAutoName = new DevExpress.XtraEditors.CheckEdit();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblStandard = new DevExpress.XtraEditors.LabelControl();
            this.chkStandardDate = new DevExpress.XtraEditors.CheckEdit();
            this.lblAdd = new DevExpress.XtraEditors.LabelControl();
            this.chkStandardIndex = new DevExpress.XtraEditors.CheckEdit();
            this.txtStandardFormat = new DevExpress.XtraEditors.TextEdit();
            this.grpMeasureType = new DevExpress.XtraEditors.GroupControl();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.rdoSingle = new System.Windows.Forms.RadioButton();
            this.rdoAverage = new System.Windows.Forms.RadioButton();
            this.rdoContinuity = new System.Windows.Forms.RadioButton();
            this.pageToleranceSetup = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grpTolerance = new DevExpress.XtraEditors.GroupControl();
            this.lblBeyond = new DevExpress.XtraEditors.LabelControl();
            this.lblBetween = new DevExpress.XtraEditors.LabelControl();
            this.lblCeiling = new DevExpress.XtraEditors.LabelControl();
            this.lblFloor = new DevExpress.XtraEditors.LabelControl();
            this.lblAngle = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.spCeiling85 = new DevExpress.XtraEditors.SpinEdit();
            this.spFloor85 = new DevExpress.XtraEditors.SpinEdit();
            this.txtBetween85 = new DevExpress.XtraEditors.TextEdit();
            this.txtBeyond85 = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.spCeiling60 = new DevExpress.XtraEditors.SpinEdit();
            this.spFloor60 = new DevExpress.XtraEditors.SpinEdit();
            this.txtBetween60 = new DevExpress.XtraEditors.TextEdit();
            this.txtBeyond60 = new DevExpress.XtraEditors.TextEdit();
            this.lblAngle20 = new DevExpress.XtraEditors.LabelControl();
            this.spCeiling20 = new DevExpress.XtraEditors.SpinEdit();
            this.spFloor20 = new DevExpress.XtraEditors.SpinEdit();
            this.txtBetween20 = new DevExpress.XtraEditors.TextEdit();
            this.txtBeyond20 = new DevExpress.XtraEditors.TextEdit();
            this.pagePrintSetup = new DevExpress.XtraBars.Navigation.TabNavigationPage();
            this.grpReportProp = new DevExpress.XtraEditors.GroupControl();
            this.txtRemark = new DevExpress.XtraEditors.TextEdit();
            this.lblRemark = new DevExpress.XtraEditors.LabelControl();
            this.txtOperator = new DevExpress.XtraEditors.TextEdit();
            this.lblOperator = new DevExpress.XtraEditors.LabelControl();
            this.txtSoftVersion = new DevExpress.XtraEditors.TextEdit();
            this.lblSoftVersion = new DevExpress.XtraEditors.LabelControl();
            this.txtInstrumentMode = new DevExpress.XtraEditors.TextEdit();
            this.lblInstrumentMode = new DevExpress.XtraEditors.LabelControl();
            this.txtInstrumentName = new DevExpress.XtraEditors.TextEdit();
            this.lblInstrumentName = new DevExpress.XtraEditors.LabelControl();
            this.txtSampleNo = new DevExpress.XtraEditors.TextEdit();
            this.lblSampleNo = new DevExpress.XtraEditors.LabelControl();
            this.txtReportNumber = new DevExpress.XtraEditors.TextEdit();
            this.lblReportNumber = new DevExpress.XtraEditors.LabelControl();
            this.txtReportTitle = new DevExpress.XtraEditors.TextEdit();
            this.lblReportTitle = new DevExpress.XtraEditors.LabelControl();
            this.txtCorporateName = new DevExpress.XtraEditors.TextEdit();
            this.lblCorporateName = new DevExpress.XtraEditors.LabelControl();
            this.grpPrint = new DevExpress.XtraEditors.GroupControl();
            this.chkPGloss_85_Text = new DevExpress.XtraEditors.CheckEdit();
            this.chkPGloss_60_Text = new DevExpress.XtraEditors.CheckEdit();
            this.chkPGloss_20_Text = new DevExpress.XtraEditors.CheckEdit();
            this.chkDGloss_85_Text = new DevExpress.XtraEditors.CheckEdit();
            this.chkDGloss_60_Text = new DevExpress.XtraEditors.CheckEdit();
            this.chkDGloss_20_Text = new DevExpress.XtraEditors.CheckEdit();
            this.chkGloss_85_Text = new DevExpress.XtraEditors.CheckEdit();
            this.chkGloss_60_Text = new DevExpress.XtraEditors.CheckEdit();
            this.chkGloss_20_Text = new DevExpress.XtraEditors.CheckEdit();
            this.chkTestTime = new DevExpress.XtraEditors.CheckEdit();
            this.chkName = new DevExpress.XtraEditors.CheckEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneSetup)).BeginInit();
            this.tabPaneSetup.SuspendLayout();
            this.pageDeviceSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpUnit)).BeginInit();
            this.grpUnit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMeasureAngle)).BeginInit();
            this.grpMeasureAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeviceInfo)).BeginInit();
            this.grpDeviceInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceModel.Properties)).BeginInit();
            this.pageMeasureSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpNameFormat)).BeginInit();
            this.grpNameFormat.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSampleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSampleIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoName.Properties)).BeginInit();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStandardDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStandardIndex.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMeasureType)).BeginInit();
            this.grpMeasureType.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.pageToleranceSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpTolerance)).BeginInit();
            this.grpTolerance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spCeiling85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spFloor85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyond85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCeiling60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spFloor60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyond60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCeiling20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spFloor20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyond20.Properties)).BeginInit();
            this.pagePrintSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpReportProp)).BeginInit();
            this.grpReportProp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftVersion.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportNumber.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTitle.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporateName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrint)).BeginInit();
            this.grpPrint.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPGloss_85_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPGloss_60_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPGloss_20_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDGloss_85_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDGloss_60_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDGloss_20_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGloss_85_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGloss_60_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGloss_20_Text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkName.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Controls.Add(this.flowLayoutPanel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 508);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(790, 59);
            this.panelControl1.TabIndex = 1;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.btnComfirm);
            this.flowLayoutPanel1.Controls.Add(this.btnCancel);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(5, 13);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(780, 34);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btnComfirm
            // 
            this.btnComfirm.AutoSize = true;
            this.btnComfirm.Location = new System.Drawing.Point(681, 4);
            this.btnComfirm.Margin = new System.Windows.Forms.Padding(12, 4, 12, 4);
            this.btnComfirm.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnComfirm.Name = "btnComfirm";
            this.btnComfirm.Size = new System.Drawing.Size(87, 27);
            this.btnComfirm.TabIndex = 43;
            this.btnComfirm.Text = "保存并关闭";
            this.btnComfirm.Click += new System.EventHandler(this.btnComfirm_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.AutoSize = true;
            this.btnCancel.Location = new System.Drawing.Point(579, 4);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(87, 27);
            this.btnCancel.TabIndex = 45;
            this.btnCancel.Text = "取消";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // tabPaneSetup
            // 
            this.tabPaneSetup.Appearance.BackColor = System.Drawing.Color.White;
            this.tabPaneSetup.Appearance.Options.UseBackColor = true;
            this.tabPaneSetup.Controls.Add(this.pageDeviceSetup);
            this.tabPaneSetup.Controls.Add(this.pageMeasureSetup);
            this.tabPaneSetup.Controls.Add(this.pageToleranceSetup);
            this.tabPaneSetup.Controls.Add(this.pagePrintSetup);
            this.tabPaneSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPaneSetup.Location = new System.Drawing.Point(0, 0);
            this.tabPaneSetup.Name = "tabPaneSetup";
            this.tabPaneSetup.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.pageDeviceSetup,
            this.pageMeasureSetup,
            this.pageToleranceSetup,
            this.pagePrintSetup});
            this.tabPaneSetup.RegularSize = new System.Drawing.Size(790, 508);
            this.tabPaneSetup.SelectedPage = this.pagePrintSetup;
            this.tabPaneSetup.Size = new System.Drawing.Size(790, 508);
            this.tabPaneSetup.TabIndex = 2;
            this.tabPaneSetup.Text = "tabPane1";
            this.tabPaneSetup.SelectedPageIndexChanged += new System.EventHandler(this.tabPaneSetup_SelectedPageIndexChanged);
            // 
            // pageDeviceSetup
            // 
            this.pageDeviceSetup.Caption = "仪器设置";
            this.pageDeviceSetup.Controls.Add(this.grpUnit);
            this.pageDeviceSetup.Controls.Add(this.grpMeasureAngle);
            this.pageDeviceSetup.Controls.Add(this.grpDeviceInfo);
            this.pageDeviceSetup.Name = "pageDeviceSetup";
            this.pageDeviceSetup.Size = new System.Drawing.Size(790, 448);
            // 
            // grpUnit
            // 
            this.grpUnit.Controls.Add(this.rdoREF);
            this.grpUnit.Controls.Add(this.rdoGU);
            this.grpUnit.Location = new System.Drawing.Point(534, 55);
            this.grpUnit.Name = "grpUnit";
            this.grpUnit.Size = new System.Drawing.Size(219, 198);
            this.grpUnit.TabIndex = 2;
            this.grpUnit.Text = "单位";
            // 
            // rdoREF
            // 
            this.rdoREF.AutoSize = true;
            this.rdoREF.Location = new System.Drawing.Point(45, 94);
            this.rdoREF.Name = "rdoREF";
            this.rdoREF.Size = new System.Drawing.Size(45, 18);
            this.rdoREF.TabIndex = 1;
            this.rdoREF.TabStop = true;
            this.rdoREF.Text = "REF";
            this.rdoREF.UseVisualStyleBackColor = true;
            // 
            // rdoGU
            // 
            this.rdoGU.AutoSize = true;
            this.rdoGU.Location = new System.Drawing.Point(45, 59);
            this.rdoGU.Name = "rdoGU";
            this.rdoGU.Size = new System.Drawing.Size(41, 18);
            this.rdoGU.TabIndex = 0;
            this.rdoGU.TabStop = true;
            this.rdoGU.Text = "GU";
            this.rdoGU.UseVisualStyleBackColor = true;
            // 
            // grpMeasureAngle
            // 
            this.grpMeasureAngle.Controls.Add(this.chk_Device_Gloss20);
            this.grpMeasureAngle.Controls.Add(this.chk_Device_Gloss60);
            this.grpMeasureAngle.Controls.Add(this.chk_Device_Gloss85);
            this.grpMeasureAngle.Location = new System.Drawing.Point(289, 55);
            this.grpMeasureAngle.Name = "grpMeasureAngle";
            this.grpMeasureAngle.Size = new System.Drawing.Size(219, 198);
            this.grpMeasureAngle.TabIndex = 2;
            this.grpMeasureAngle.Text = "测量角度";
            // 
            // chk_Device_Gloss20
            // 
            this.chk_Device_Gloss20.Location = new System.Drawing.Point(49, 58);
            this.chk_Device_Gloss20.Margin = new System.Windows.Forms.Padding(20, 8, 3, 3);
            this.chk_Device_Gloss20.Name = "chk_Device_Gloss20";
            this.chk_Device_Gloss20.Properties.Caption = "20°";
            this.chk_Device_Gloss20.Size = new System.Drawing.Size(62, 19);
            this.chk_Device_Gloss20.TabIndex = 5;
            this.chk_Device_Gloss20.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chk_Device_Gloss20_EditValueChanging);
            // 
            // chk_Device_Gloss60
            // 
            this.chk_Device_Gloss60.Location = new System.Drawing.Point(49, 94);
            this.chk_Device_Gloss60.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chk_Device_Gloss60.Name = "chk_Device_Gloss60";
            this.chk_Device_Gloss60.Properties.Caption = "60°";
            this.chk_Device_Gloss60.Size = new System.Drawing.Size(62, 19);
            this.chk_Device_Gloss60.TabIndex = 6;
            this.chk_Device_Gloss60.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chk_Device_Gloss20_EditValueChanging);
            // 
            // chk_Device_Gloss85
            // 
            this.chk_Device_Gloss85.Location = new System.Drawing.Point(49, 130);
            this.chk_Device_Gloss85.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.chk_Device_Gloss85.Name = "chk_Device_Gloss85";
            this.chk_Device_Gloss85.Properties.Caption = "85°";
            this.chk_Device_Gloss85.Size = new System.Drawing.Size(62, 19);
            this.chk_Device_Gloss85.TabIndex = 7;
            this.chk_Device_Gloss85.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.chk_Device_Gloss20_EditValueChanging);
            // 
            // grpDeviceInfo
            // 
            this.grpDeviceInfo.Controls.Add(this.txtSerialNumber);
            this.grpDeviceInfo.Controls.Add(this.lblSerialNumber);
            this.grpDeviceInfo.Controls.Add(this.txtDeviceModel);
            this.grpDeviceInfo.Controls.Add(this.lblDeviceModel);
            this.grpDeviceInfo.Location = new System.Drawing.Point(44, 55);
            this.grpDeviceInfo.Name = "grpDeviceInfo";
            this.grpDeviceInfo.Size = new System.Drawing.Size(219, 198);
            this.grpDeviceInfo.TabIndex = 1;
            this.grpDeviceInfo.Text = "仪器信息";
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Location = new System.Drawing.Point(31, 129);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Properties.ReadOnly = true;
            this.txtSerialNumber.Size = new System.Drawing.Size(154, 20);
            this.txtSerialNumber.TabIndex = 3;
            // 
            // lblSerialNumber
            // 
            this.lblSerialNumber.Location = new System.Drawing.Point(31, 109);
            this.lblSerialNumber.Name = "lblSerialNumber";
            this.lblSerialNumber.Size = new System.Drawing.Size(36, 14);
            this.lblSerialNumber.TabIndex = 2;
            this.lblSerialNumber.Text = "序列号";
            // 
            // txtDeviceModel
            // 
            this.txtDeviceModel.Location = new System.Drawing.Point(31, 72);
            this.txtDeviceModel.Name = "txtDeviceModel";
            this.txtDeviceModel.Properties.ReadOnly = true;
            this.txtDeviceModel.Size = new System.Drawing.Size(154, 20);
            this.txtDeviceModel.TabIndex = 1;
            // 
            // lblDeviceModel
            // 
            this.lblDeviceModel.Location = new System.Drawing.Point(31, 52);
            this.lblDeviceModel.Name = "lblDeviceModel";
            this.lblDeviceModel.Size = new System.Drawing.Size(24, 14);
            this.lblDeviceModel.TabIndex = 0;
            this.lblDeviceModel.Text = "型号";
            // 
            // pageMeasureSetup
            // 
            this.pageMeasureSetup.Caption = "测量设置";
            this.pageMeasureSetup.Controls.Add(this.grpNameFormat);
            this.pageMeasureSetup.Controls.Add(this.grpMeasureType);
            this.pageMeasureSetup.Name = "pageMeasureSetup";
            this.pageMeasureSetup.Size = new System.Drawing.Size(790, 480);
            // 
            // grpNameFormat
            // 
            this.grpNameFormat.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpNameFormat.Controls.Add(this.flowLayoutPanel2);
            this.grpNameFormat.Controls.Add(this.chkAutoName);
            this.grpNameFormat.Controls.Add(this.flowLayoutPanel4);
            this.grpNameFormat.Location = new System.Drawing.Point(94, 184);
            this.grpNameFormat.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpNameFormat.Name = "grpNameFormat";
            this.grpNameFormat.Size = new System.Drawing.Size(601, 155);
            this.grpNameFormat.TabIndex = 5;
            this.grpNameFormat.Text = "命名规范";
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblSample);
            this.flowLayoutPanel2.Controls.Add(this.chkSampleDate);
            this.flowLayoutPanel2.Controls.Add(this.lblAdd2);
            this.flowLayoutPanel2.Controls.Add(this.chkSampleIndex);
            this.flowLayoutPanel2.Controls.Add(this.txtSampleFormat);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(37, 72);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(484, 27);
            this.flowLayoutPanel2.TabIndex = 13;
            // 
            // lblSample
            // 
            this.lblSample.Location = new System.Drawing.Point(3, 5);
            this.lblSample.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lblSample.Name = "lblSample";
            this.lblSample.Size = new System.Drawing.Size(36, 14);
            this.lblSample.TabIndex = 1;
            this.lblSample.Text = "试样：";
            // 
            // chkSampleDate
            // 
            this.chkSampleDate.Location = new System.Drawing.Point(52, 3);
            this.chkSampleDate.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkSampleDate.Name = "chkSampleDate";
            this.chkSampleDate.Properties.AutoWidth = true;
            this.chkSampleDate.Properties.Caption = "日期";
            this.chkSampleDate.Size = new System.Drawing.Size(46, 19);
            this.chkSampleDate.TabIndex = 6;
            // 
            // lblAdd2
            // 
            this.lblAdd2.Location = new System.Drawing.Point(109, 3);
            this.lblAdd2.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.lblAdd2.Name = "lblAdd2";
            this.lblAdd2.Size = new System.Drawing.Size(8, 14);
            this.lblAdd2.TabIndex = 7;
            this.lblAdd2.Text = "+";
            // 
            // chkSampleIndex
            // 
            this.chkSampleIndex.Location = new System.Drawing.Point(135, 3);
            this.chkSampleIndex.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.chkSampleIndex.Name = "chkSampleIndex";
            this.chkSampleIndex.Properties.AutoWidth = true;
            this.chkSampleIndex.Properties.Caption = "序号";
            this.chkSampleIndex.Size = new System.Drawing.Size(46, 19);
            this.chkSampleIndex.TabIndex = 8;
            // 
            // txtSampleFormat
            // 
            this.txtSampleFormat.Location = new System.Drawing.Point(187, 3);
            this.txtSampleFormat.Name = "txtSampleFormat";
            this.txtSampleFormat.Size = new System.Drawing.Size(154, 20);
            this.txtSampleFormat.TabIndex = 9;
            // 
            // chkAutoName
            // 
            this.chkAutoName.Location = new System.Drawing.Point(37, 111);
            this.chkAutoName.Margin = new System.Windows.Forms.Padding(20, 8, 3, 3);
            this.chkAutoName.Name = "chkAutoName";
            this.chkAutoName.Properties.AutoWidth = true;
            this.chkAutoName.Properties.Caption = "自动命名";
            this.chkAutoName.Size = new System.Drawing.Size(70, 19);
            this.chkAutoName.TabIndex = 12;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblStandard);
            this.flowLayoutPanel4.Controls.Add(this.chkStandardDate);
            this.flowLayoutPanel4.Controls.Add(this.lblAdd);
            this.flowLayoutPanel4.Controls.Add(this.chkStandardIndex);
            this.flowLayoutPanel4.Controls.Add(this.txtStandardFormat);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(37, 43);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(484, 27);
            this.flowLayoutPanel4.TabIndex = 11;
            // 
            // lblStandard
            // 
            this.lblStandard.Location = new System.Drawing.Point(3, 5);
            this.lblStandard.Margin = new System.Windows.Forms.Padding(3, 5, 3, 3);
            this.lblStandard.Name = "lblStandard";
            this.lblStandard.Size = new System.Drawing.Size(36, 14);
            this.lblStandard.TabIndex = 1;
            this.lblStandard.Text = "标样：";
            // 
            // chkStandardDate
            // 
            this.chkStandardDate.Location = new System.Drawing.Point(52, 3);
            this.chkStandardDate.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkStandardDate.Name = "chkStandardDate";
            this.chkStandardDate.Properties.AutoWidth = true;
            this.chkStandardDate.Properties.Caption = "日期";
            this.chkStandardDate.Size = new System.Drawing.Size(46, 19);
            this.chkStandardDate.TabIndex = 6;
            // 
            // lblAdd
            // 
            this.lblAdd.Location = new System.Drawing.Point(109, 3);
            this.lblAdd.Margin = new System.Windows.Forms.Padding(8, 3, 3, 3);
            this.lblAdd.Name = "lblAdd";
            this.lblAdd.Size = new System.Drawing.Size(8, 14);
            this.lblAdd.TabIndex = 7;
            this.lblAdd.Text = "+";
            // 
            // chkStandardIndex
            // 
            this.chkStandardIndex.Location = new System.Drawing.Point(135, 3);
            this.chkStandardIndex.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.chkStandardIndex.Name = "chkStandardIndex";
            this.chkStandardIndex.Properties.AutoWidth = true;
            this.chkStandardIndex.Properties.Caption = "序号";
            this.chkStandardIndex.Size = new System.Drawing.Size(46, 19);
            this.chkStandardIndex.TabIndex = 8;
            // 
            // txtStandardFormat
            // 
            this.txtStandardFormat.Location = new System.Drawing.Point(187, 3);
            this.txtStandardFormat.Name = "txtStandardFormat";
            this.txtStandardFormat.Size = new System.Drawing.Size(154, 20);
            this.txtStandardFormat.TabIndex = 9;
            // 
            // grpMeasureType
            // 
            this.grpMeasureType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpMeasureType.Controls.Add(this.flowLayoutPanel3);
            this.grpMeasureType.Location = new System.Drawing.Point(94, 52);
            this.grpMeasureType.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.grpMeasureType.Name = "grpMeasureType";
            this.grpMeasureType.Size = new System.Drawing.Size(601, 127);
            this.grpMeasureType.TabIndex = 4;
            this.grpMeasureType.Text = "测量类型";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.rdoSingle);
            this.flowLayoutPanel3.Controls.Add(this.rdoAverage);
            this.flowLayoutPanel3.Controls.Add(this.rdoContinuity);
            this.flowLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(2, 21);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(597, 104);
            this.flowLayoutPanel3.TabIndex = 2;
            // 
            // rdoSingle
            // 
            this.rdoSingle.AutoSize = true;
            this.rdoSingle.Location = new System.Drawing.Point(10, 20);
            this.rdoSingle.Margin = new System.Windows.Forms.Padding(10, 20, 3, 0);
            this.rdoSingle.Name = "rdoSingle";
            this.rdoSingle.Size = new System.Drawing.Size(73, 18);
            this.rdoSingle.TabIndex = 0;
            this.rdoSingle.Text = "单次测量";
            this.rdoSingle.UseVisualStyleBackColor = true;
            // 
            // rdoAverage
            // 
            this.rdoAverage.AutoSize = true;
            this.rdoAverage.Location = new System.Drawing.Point(10, 58);
            this.rdoAverage.Margin = new System.Windows.Forms.Padding(10, 20, 3, 0);
            this.rdoAverage.Name = "rdoAverage";
            this.rdoAverage.Size = new System.Drawing.Size(73, 18);
            this.rdoAverage.TabIndex = 1;
            this.rdoAverage.TabStop = true;
            this.rdoAverage.Text = "平均测量";
            this.rdoAverage.UseVisualStyleBackColor = true;
            // 
            // rdoContinuity
            // 
            this.rdoContinuity.AutoSize = true;
            this.rdoContinuity.Location = new System.Drawing.Point(96, 20);
            this.rdoContinuity.Margin = new System.Windows.Forms.Padding(10, 20, 3, 0);
            this.rdoContinuity.Name = "rdoContinuity";
            this.rdoContinuity.Size = new System.Drawing.Size(73, 18);
            this.rdoContinuity.TabIndex = 2;
            this.rdoContinuity.TabStop = true;
            this.rdoContinuity.Text = "连续测量";
            this.rdoContinuity.UseVisualStyleBackColor = true;
            // 
            // pageToleranceSetup
            // 
            this.pageToleranceSetup.Caption = "容差设置";
            this.pageToleranceSetup.Controls.Add(this.grpTolerance);
            this.pageToleranceSetup.Name = "pageToleranceSetup";
            this.pageToleranceSetup.Size = new System.Drawing.Size(790, 448);
            // 
            // grpTolerance
            // 
            this.grpTolerance.Controls.Add(this.lblBeyond);
            this.grpTolerance.Controls.Add(this.lblBetween);
            this.grpTolerance.Controls.Add(this.lblCeiling);
            this.grpTolerance.Controls.Add(this.lblFloor);
            this.grpTolerance.Controls.Add(this.lblAngle);
            this.grpTolerance.Controls.Add(this.labelControl2);
            this.grpTolerance.Controls.Add(this.spCeiling85);
            this.grpTolerance.Controls.Add(this.spFloor85);
            this.grpTolerance.Controls.Add(this.txtBetween85);
            this.grpTolerance.Controls.Add(this.txtBeyond85);
            this.grpTolerance.Controls.Add(this.labelControl1);
            this.grpTolerance.Controls.Add(this.spCeiling60);
            this.grpTolerance.Controls.Add(this.spFloor60);
            this.grpTolerance.Controls.Add(this.txtBetween60);
            this.grpTolerance.Controls.Add(this.txtBeyond60);
            this.grpTolerance.Controls.Add(this.lblAngle20);
            this.grpTolerance.Controls.Add(this.spCeiling20);
            this.grpTolerance.Controls.Add(this.spFloor20);
            this.grpTolerance.Controls.Add(this.txtBetween20);
            this.grpTolerance.Controls.Add(this.txtBeyond20);
            this.grpTolerance.Location = new System.Drawing.Point(50, 52);
            this.grpTolerance.Name = "grpTolerance";
            this.grpTolerance.Size = new System.Drawing.Size(697, 331);
            this.grpTolerance.TabIndex = 1;
            this.grpTolerance.Text = "容差设置";
            // 
            // lblBeyond
            // 
            this.lblBeyond.Appearance.Options.UseTextOptions = true;
            this.lblBeyond.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBeyond.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBeyond.Location = new System.Drawing.Point(498, 40);
            this.lblBeyond.Name = "lblBeyond";
            this.lblBeyond.Size = new System.Drawing.Size(154, 46);
            this.lblBeyond.TabIndex = 29;
            this.lblBeyond.Text = "上下限之外";
            // 
            // lblBetween
            // 
            this.lblBetween.Appearance.Options.UseTextOptions = true;
            this.lblBetween.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblBetween.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblBetween.Location = new System.Drawing.Point(326, 40);
            this.lblBetween.Name = "lblBetween";
            this.lblBetween.Size = new System.Drawing.Size(154, 46);
            this.lblBetween.TabIndex = 28;
            this.lblBetween.Text = "上下限之间";
            // 
            // lblCeiling
            // 
            this.lblCeiling.Appearance.Options.UseTextOptions = true;
            this.lblCeiling.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblCeiling.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblCeiling.Location = new System.Drawing.Point(208, 40);
            this.lblCeiling.Name = "lblCeiling";
            this.lblCeiling.Size = new System.Drawing.Size(100, 46);
            this.lblCeiling.TabIndex = 27;
            this.lblCeiling.Text = "上限";
            // 
            // lblFloor
            // 
            this.lblFloor.Appearance.Options.UseTextOptions = true;
            this.lblFloor.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.lblFloor.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblFloor.Location = new System.Drawing.Point(90, 40);
            this.lblFloor.Name = "lblFloor";
            this.lblFloor.Size = new System.Drawing.Size(100, 46);
            this.lblFloor.TabIndex = 26;
            this.lblFloor.Text = "下限";
            // 
            // lblAngle
            // 
            this.lblAngle.Appearance.Options.UseTextOptions = true;
            this.lblAngle.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.lblAngle.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.lblAngle.Location = new System.Drawing.Point(17, 40);
            this.lblAngle.Name = "lblAngle";
            this.lblAngle.Size = new System.Drawing.Size(55, 46);
            this.lblAngle.TabIndex = 25;
            this.lblAngle.Text = "角度";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(52, 165);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(20, 14);
            this.labelControl2.TabIndex = 24;
            this.labelControl2.Text = "85°";
            // 
            // spCeiling85
            // 
            this.spCeiling85.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spCeiling85.Location = new System.Drawing.Point(208, 162);
            this.spCeiling85.Name = "spCeiling85";
            this.spCeiling85.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spCeiling85.Size = new System.Drawing.Size(100, 20);
            this.spCeiling85.TabIndex = 23;
            // 
            // spFloor85
            // 
            this.spFloor85.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spFloor85.Location = new System.Drawing.Point(90, 162);
            this.spFloor85.Name = "spFloor85";
            this.spFloor85.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spFloor85.Size = new System.Drawing.Size(100, 20);
            this.spFloor85.TabIndex = 22;
            // 
            // txtBetween85
            // 
            this.txtBetween85.Location = new System.Drawing.Point(326, 162);
            this.txtBetween85.Name = "txtBetween85";
            this.txtBetween85.Size = new System.Drawing.Size(154, 20);
            this.txtBetween85.TabIndex = 21;
            // 
            // txtBeyond85
            // 
            this.txtBeyond85.Location = new System.Drawing.Point(498, 162);
            this.txtBeyond85.Name = "txtBeyond85";
            this.txtBeyond85.Size = new System.Drawing.Size(154, 20);
            this.txtBeyond85.TabIndex = 20;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(52, 130);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(20, 14);
            this.labelControl1.TabIndex = 19;
            this.labelControl1.Text = "60°";
            // 
            // spCeiling60
            // 
            this.spCeiling60.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spCeiling60.Location = new System.Drawing.Point(208, 127);
            this.spCeiling60.Name = "spCeiling60";
            this.spCeiling60.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spCeiling60.Size = new System.Drawing.Size(100, 20);
            this.spCeiling60.TabIndex = 18;
            // 
            // spFloor60
            // 
            this.spFloor60.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spFloor60.Location = new System.Drawing.Point(90, 127);
            this.spFloor60.Name = "spFloor60";
            this.spFloor60.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spFloor60.Size = new System.Drawing.Size(100, 20);
            this.spFloor60.TabIndex = 17;
            // 
            // txtBetween60
            // 
            this.txtBetween60.Location = new System.Drawing.Point(326, 127);
            this.txtBetween60.Name = "txtBetween60";
            this.txtBetween60.Size = new System.Drawing.Size(154, 20);
            this.txtBetween60.TabIndex = 16;
            // 
            // txtBeyond60
            // 
            this.txtBeyond60.Location = new System.Drawing.Point(498, 127);
            this.txtBeyond60.Name = "txtBeyond60";
            this.txtBeyond60.Size = new System.Drawing.Size(154, 20);
            this.txtBeyond60.TabIndex = 15;
            // 
            // lblAngle20
            // 
            this.lblAngle20.Location = new System.Drawing.Point(52, 95);
            this.lblAngle20.Name = "lblAngle20";
            this.lblAngle20.Size = new System.Drawing.Size(20, 14);
            this.lblAngle20.TabIndex = 14;
            this.lblAngle20.Text = "20°";
            // 
            // spCeiling20
            // 
            this.spCeiling20.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spCeiling20.Location = new System.Drawing.Point(208, 92);
            this.spCeiling20.Name = "spCeiling20";
            this.spCeiling20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spCeiling20.Size = new System.Drawing.Size(100, 20);
            this.spCeiling20.TabIndex = 13;
            // 
            // spFloor20
            // 
            this.spFloor20.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spFloor20.Location = new System.Drawing.Point(90, 92);
            this.spFloor20.Name = "spFloor20";
            this.spFloor20.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spFloor20.Size = new System.Drawing.Size(100, 20);
            this.spFloor20.TabIndex = 12;
            // 
            // txtBetween20
            // 
            this.txtBetween20.Location = new System.Drawing.Point(326, 92);
            this.txtBetween20.Name = "txtBetween20";
            this.txtBetween20.Size = new System.Drawing.Size(154, 20);
            this.txtBetween20.TabIndex = 11;
            // 
            // txtBeyond20
            // 
            this.txtBeyond20.Location = new System.Drawing.Point(498, 92);
            this.txtBeyond20.Name = "txtBeyond20";
            this.txtBeyond20.Size = new System.Drawing.Size(154, 20);
            this.txtBeyond20.TabIndex = 10;
            // 
            // pagePrintSetup
            // 
            this.pagePrintSetup.Caption = "打印设置";
            this.pagePrintSetup.Controls.Add(this.grpReportProp);
            this.pagePrintSetup.Controls.Add(this.grpPrint);
            this.pagePrintSetup.Name = "pagePrintSetup";
            this.pagePrintSetup.Size = new System.Drawing.Size(790, 480);
            // 
            // grpReportProp
            // 
            this.grpReportProp.Controls.Add(this.txtRemark);
            this.grpReportProp.Controls.Add(this.lblRemark);
            this.grpReportProp.Controls.Add(this.txtOperator);
            this.grpReportProp.Controls.Add(this.lblOperator);
            this.grpReportProp.Controls.Add(this.txtSoftVersion);
            this.grpReportProp.Controls.Add(this.lblSoftVersion);
            this.grpReportProp.Controls.Add(this.txtInstrumentMode);
            this.grpReportProp.Controls.Add(this.lblInstrumentMode);
            this.grpReportProp.Controls.Add(this.txtInstrumentName);
            this.grpReportProp.Controls.Add(this.lblInstrumentName);
            this.grpReportProp.Controls.Add(this.txtSampleNo);
            this.grpReportProp.Controls.Add(this.lblSampleNo);
            this.grpReportProp.Controls.Add(this.txtReportNumber);
            this.grpReportProp.Controls.Add(this.lblReportNumber);
            this.grpReportProp.Controls.Add(this.txtReportTitle);
            this.grpReportProp.Controls.Add(this.lblReportTitle);
            this.grpReportProp.Controls.Add(this.txtCorporateName);
            this.grpReportProp.Controls.Add(this.lblCorporateName);
            this.grpReportProp.Location = new System.Drawing.Point(407, 19);
            this.grpReportProp.Name = "grpReportProp";
            this.grpReportProp.Size = new System.Drawing.Size(319, 453);
            this.grpReportProp.TabIndex = 1;
            this.grpReportProp.Text = "属性";
            // 
            // txtRemark
            // 
            this.txtRemark.Location = new System.Drawing.Point(40, 414);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(236, 20);
            this.txtRemark.TabIndex = 19;
            // 
            // lblRemark
            // 
            this.lblRemark.Location = new System.Drawing.Point(40, 395);
            this.lblRemark.Name = "lblRemark";
            this.lblRemark.Size = new System.Drawing.Size(24, 14);
            this.lblRemark.TabIndex = 18;
            this.lblRemark.Text = "备注";
            // 
            // txtOperator
            // 
            this.txtOperator.Location = new System.Drawing.Point(40, 367);
            this.txtOperator.Name = "txtOperator";
            this.txtOperator.Size = new System.Drawing.Size(236, 20);
            this.txtOperator.TabIndex = 17;
            // 
            // lblOperator
            // 
            this.lblOperator.Location = new System.Drawing.Point(40, 348);
            this.lblOperator.Name = "lblOperator";
            this.lblOperator.Size = new System.Drawing.Size(48, 14);
            this.lblOperator.TabIndex = 16;
            this.lblOperator.Text = "操作人员";
            // 
            // txtSoftVersion
            // 
            this.txtSoftVersion.Location = new System.Drawing.Point(40, 322);
            this.txtSoftVersion.Name = "txtSoftVersion";
            this.txtSoftVersion.Size = new System.Drawing.Size(236, 20);
            this.txtSoftVersion.TabIndex = 15;
            // 
            // lblSoftVersion
            // 
            this.lblSoftVersion.Location = new System.Drawing.Point(40, 303);
            this.lblSoftVersion.Name = "lblSoftVersion";
            this.lblSoftVersion.Size = new System.Drawing.Size(48, 14);
            this.lblSoftVersion.TabIndex = 14;
            this.lblSoftVersion.Text = "软件版本";
            // 
            // txtInstrumentMode
            // 
            this.txtInstrumentMode.Location = new System.Drawing.Point(40, 277);
            this.txtInstrumentMode.Name = "txtInstrumentMode";
            this.txtInstrumentMode.Size = new System.Drawing.Size(236, 20);
            this.txtInstrumentMode.TabIndex = 13;
            // 
            // lblInstrumentMode
            // 
            this.lblInstrumentMode.Location = new System.Drawing.Point(40, 258);
            this.lblInstrumentMode.Name = "lblInstrumentMode";
            this.lblInstrumentMode.Size = new System.Drawing.Size(48, 14);
            this.lblInstrumentMode.TabIndex = 12;
            this.lblInstrumentMode.Text = "仪器型号";
            // 
            // txtInstrumentName
            // 
            this.txtInstrumentName.Location = new System.Drawing.Point(40, 232);
            this.txtInstrumentName.Name = "txtInstrumentName";
            this.txtInstrumentName.Size = new System.Drawing.Size(236, 20);
            this.txtInstrumentName.TabIndex = 11;
            // 
            // lblInstrumentName
            // 
            this.lblInstrumentName.Location = new System.Drawing.Point(40, 213);
            this.lblInstrumentName.Name = "lblInstrumentName";
            this.lblInstrumentName.Size = new System.Drawing.Size(48, 14);
            this.lblInstrumentName.TabIndex = 10;
            this.lblInstrumentName.Text = "仪器名称";
            // 
            // txtSampleNo
            // 
            this.txtSampleNo.Location = new System.Drawing.Point(40, 187);
            this.txtSampleNo.Name = "txtSampleNo";
            this.txtSampleNo.Size = new System.Drawing.Size(236, 20);
            this.txtSampleNo.TabIndex = 9;
            // 
            // lblSampleNo
            // 
            this.lblSampleNo.Location = new System.Drawing.Point(40, 168);
            this.lblSampleNo.Name = "lblSampleNo";
            this.lblSampleNo.Size = new System.Drawing.Size(48, 14);
            this.lblSampleNo.TabIndex = 8;
            this.lblSampleNo.Text = "样品料号";
            // 
            // txtReportNumber
            // 
            this.txtReportNumber.Location = new System.Drawing.Point(40, 142);
            this.txtReportNumber.Name = "txtReportNumber";
            this.txtReportNumber.Size = new System.Drawing.Size(236, 20);
            this.txtReportNumber.TabIndex = 7;
            // 
            // lblReportNumber
            // 
            this.lblReportNumber.Location = new System.Drawing.Point(40, 123);
            this.lblReportNumber.Name = "lblReportNumber";
            this.lblReportNumber.Size = new System.Drawing.Size(48, 14);
            this.lblReportNumber.TabIndex = 6;
            this.lblReportNumber.Text = "报告编号";
            // 
            // txtReportTitle
            // 
            this.txtReportTitle.Location = new System.Drawing.Point(40, 97);
            this.txtReportTitle.Name = "txtReportTitle";
            this.txtReportTitle.Size = new System.Drawing.Size(236, 20);
            this.txtReportTitle.TabIndex = 5;
            // 
            // lblReportTitle
            // 
            this.lblReportTitle.Location = new System.Drawing.Point(40, 78);
            this.lblReportTitle.Name = "lblReportTitle";
            this.lblReportTitle.Size = new System.Drawing.Size(48, 14);
            this.lblReportTitle.TabIndex = 4;
            this.lblReportTitle.Text = "报告标题";
            // 
            // txtCorporateName
            // 
            this.txtCorporateName.Location = new System.Drawing.Point(40, 52);
            this.txtCorporateName.Name = "txtCorporateName";
            this.txtCorporateName.Size = new System.Drawing.Size(236, 20);
            this.txtCorporateName.TabIndex = 3;
            // 
            // lblCorporateName
            // 
            this.lblCorporateName.Location = new System.Drawing.Point(40, 33);
            this.lblCorporateName.Name = "lblCorporateName";
            this.lblCorporateName.Size = new System.Drawing.Size(48, 14);
            this.lblCorporateName.TabIndex = 2;
            this.lblCorporateName.Text = "公司名称";
            // 
            // grpPrint
            // 
            this.grpPrint.Controls.Add(this.chkPGloss_85_Text);
            this.grpPrint.Controls.Add(this.chkPGloss_60_Text);
            this.grpPrint.Controls.Add(this.chkPGloss_20_Text);
            this.grpPrint.Controls.Add(this.chkDGloss_85_Text);
            this.grpPrint.Controls.Add(this.chkDGloss_60_Text);
            this.grpPrint.Controls.Add(this.chkDGloss_20_Text);
            this.grpPrint.Controls.Add(this.chkGloss_85_Text);
            this.grpPrint.Controls.Add(this.chkGloss_60_Text);
            this.grpPrint.Controls.Add(this.chkGloss_20_Text);
            this.grpPrint.Controls.Add(this.chkTestTime);
            this.grpPrint.Controls.Add(this.chkName);
            this.grpPrint.Location = new System.Drawing.Point(51, 19);
            this.grpPrint.Name = "grpPrint";
            this.grpPrint.Size = new System.Drawing.Size(319, 453);
            this.grpPrint.TabIndex = 0;
            this.grpPrint.Text = "数据项";
            // 
            // chkPGloss_85_Text
            // 
            this.chkPGloss_85_Text.Location = new System.Drawing.Point(167, 315);
            this.chkPGloss_85_Text.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkPGloss_85_Text.Name = "chkPGloss_85_Text";
            this.chkPGloss_85_Text.Properties.AutoWidth = true;
            this.chkPGloss_85_Text.Properties.Caption = "P/F d85°";
            this.chkPGloss_85_Text.Size = new System.Drawing.Size(71, 19);
            this.chkPGloss_85_Text.TabIndex = 18;
            this.chkPGloss_85_Text.Tag = "11";
            // 
            // chkPGloss_60_Text
            // 
            this.chkPGloss_60_Text.Location = new System.Drawing.Point(167, 277);
            this.chkPGloss_60_Text.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkPGloss_60_Text.Name = "chkPGloss_60_Text";
            this.chkPGloss_60_Text.Properties.AutoWidth = true;
            this.chkPGloss_60_Text.Properties.Caption = "P/F d60°";
            this.chkPGloss_60_Text.Size = new System.Drawing.Size(71, 19);
            this.chkPGloss_60_Text.TabIndex = 17;
            this.chkPGloss_60_Text.Tag = "8";
            // 
            // chkPGloss_20_Text
            // 
            this.chkPGloss_20_Text.Location = new System.Drawing.Point(167, 239);
            this.chkPGloss_20_Text.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkPGloss_20_Text.Name = "chkPGloss_20_Text";
            this.chkPGloss_20_Text.Properties.AutoWidth = true;
            this.chkPGloss_20_Text.Properties.Caption = "P/F d20°";
            this.chkPGloss_20_Text.Size = new System.Drawing.Size(71, 19);
            this.chkPGloss_20_Text.TabIndex = 16;
            this.chkPGloss_20_Text.Tag = "5";
            // 
            // chkDGloss_85_Text
            // 
            this.chkDGloss_85_Text.Location = new System.Drawing.Point(36, 315);
            this.chkDGloss_85_Text.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkDGloss_85_Text.Name = "chkDGloss_85_Text";
            this.chkDGloss_85_Text.Properties.AutoWidth = true;
            this.chkDGloss_85_Text.Properties.Caption = "d85°";
            this.chkDGloss_85_Text.Size = new System.Drawing.Size(49, 19);
            this.chkDGloss_85_Text.TabIndex = 15;
            this.chkDGloss_85_Text.Tag = "10";
            // 
            // chkDGloss_60_Text
            // 
            this.chkDGloss_60_Text.Location = new System.Drawing.Point(36, 277);
            this.chkDGloss_60_Text.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkDGloss_60_Text.Name = "chkDGloss_60_Text";
            this.chkDGloss_60_Text.Properties.AutoWidth = true;
            this.chkDGloss_60_Text.Properties.Caption = "d60°";
            this.chkDGloss_60_Text.Size = new System.Drawing.Size(49, 19);
            this.chkDGloss_60_Text.TabIndex = 14;
            this.chkDGloss_60_Text.Tag = "7";
            // 
            // chkDGloss_20_Text
            // 
            this.chkDGloss_20_Text.Location = new System.Drawing.Point(36, 239);
            this.chkDGloss_20_Text.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkDGloss_20_Text.Name = "chkDGloss_20_Text";
            this.chkDGloss_20_Text.Properties.AutoWidth = true;
            this.chkDGloss_20_Text.Properties.Caption = "d20°";
            this.chkDGloss_20_Text.Size = new System.Drawing.Size(49, 19);
            this.chkDGloss_20_Text.TabIndex = 13;
            this.chkDGloss_20_Text.Tag = "4";
            // 
            // chkGloss_85_Text
            // 
            this.chkGloss_85_Text.Location = new System.Drawing.Point(36, 196);
            this.chkGloss_85_Text.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkGloss_85_Text.Name = "chkGloss_85_Text";
            this.chkGloss_85_Text.Properties.AutoWidth = true;
            this.chkGloss_85_Text.Properties.Caption = "85°";
            this.chkGloss_85_Text.Size = new System.Drawing.Size(42, 19);
            this.chkGloss_85_Text.TabIndex = 12;
            this.chkGloss_85_Text.Tag = "9";
            // 
            // chkGloss_60_Text
            // 
            this.chkGloss_60_Text.Location = new System.Drawing.Point(36, 158);
            this.chkGloss_60_Text.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkGloss_60_Text.Name = "chkGloss_60_Text";
            this.chkGloss_60_Text.Properties.AutoWidth = true;
            this.chkGloss_60_Text.Properties.Caption = "60°";
            this.chkGloss_60_Text.Size = new System.Drawing.Size(42, 19);
            this.chkGloss_60_Text.TabIndex = 11;
            this.chkGloss_60_Text.Tag = "6";
            // 
            // chkGloss_20_Text
            // 
            this.chkGloss_20_Text.Location = new System.Drawing.Point(36, 120);
            this.chkGloss_20_Text.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkGloss_20_Text.Name = "chkGloss_20_Text";
            this.chkGloss_20_Text.Properties.AutoWidth = true;
            this.chkGloss_20_Text.Properties.Caption = "20°";
            this.chkGloss_20_Text.Size = new System.Drawing.Size(42, 19);
            this.chkGloss_20_Text.TabIndex = 10;
            this.chkGloss_20_Text.Tag = "3";
            // 
            // chkTestTime
            // 
            this.chkTestTime.Location = new System.Drawing.Point(36, 80);
            this.chkTestTime.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkTestTime.Name = "chkTestTime";
            this.chkTestTime.Properties.AutoWidth = true;
            this.chkTestTime.Properties.Caption = "日期";
            this.chkTestTime.Size = new System.Drawing.Size(46, 19);
            this.chkTestTime.TabIndex = 8;
            this.chkTestTime.Tag = "2";
            // 
            // chkName
            // 
            this.chkName.Location = new System.Drawing.Point(36, 42);
            this.chkName.Margin = new System.Windows.Forms.Padding(10, 3, 3, 3);
            this.chkName.Name = "chkName";
            this.chkName.Properties.AutoWidth = true;
            this.chkName.Properties.Caption = "名称";
            this.chkName.Size = new System.Drawing.Size(46, 19);
            this.chkName.TabIndex = 7;
            this.chkName.Tag = "1";
            // 
            // FormSetting
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 567);
            this.Controls.Add(this.tabPaneSetup);
            this.Controls.Add(this.panelControl1);
            this.DoubleBuffered = true;
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormSetting";
            this.Text = "设置";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormSetting_FormClosed);
            this.Load += new System.EventHandler(this.FormSetting_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPaneSetup)).EndInit();
            this.tabPaneSetup.ResumeLayout(false);
            this.pageDeviceSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpUnit)).EndInit();
            this.grpUnit.ResumeLayout(false);
            this.grpUnit.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMeasureAngle)).EndInit();
            this.grpMeasureAngle.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDeviceInfo)).EndInit();
            this.grpDeviceInfo.ResumeLayout(false);
            this.grpDeviceInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtSerialNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeviceModel.Properties)).EndInit();
            this.pageMeasureSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpNameFormat)).EndInit();
            this.grpNameFormat.ResumeLayout(false);
            this.grpNameFormat.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkSampleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSampleIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkAutoName.Properties)).EndInit();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkStandardDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkStandardIndex.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStandardFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMeasureType)).EndInit();
            this.grpMeasureType.ResumeLayout(false);
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.pageToleranceSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpTolerance)).EndInit();
            this.grpTolerance.ResumeLayout(false);
            this.grpTolerance.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spCeiling85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spFloor85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyond85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCeiling60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spFloor60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyond60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spCeiling20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spFloor20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBetween20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBeyond20.Properties)).EndInit();
            this.pagePrintSetup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpReportProp)).EndInit();
            this.grpReportProp.ResumeLayout(false);
            this.grpReportProp.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRemark.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOperator.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSoftVersion.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtInstrumentName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSampleNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportNumber.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtReportTitle.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCorporateName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPrint)).EndInit();
            this.grpPrint.ResumeLayout(false);
            this.grpPrint.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPGloss_85_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPGloss_60_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkPGloss_20_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDGloss_85_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDGloss_60_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDGloss_20_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGloss_85_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGloss_60_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkGloss_20_Text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkTestTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkName.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton btnComfirm;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraBars.Navigation.TabPane tabPaneSetup;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageDeviceSetup;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageMeasureSetup;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pageToleranceSetup;
        private DevExpress.XtraBars.Navigation.TabNavigationPage pagePrintSetup;
        private DevExpress.XtraEditors.GroupControl grpUnit;
        private DevExpress.XtraEditors.GroupControl grpMeasureAngle;
        private DevExpress.XtraEditors.GroupControl grpDeviceInfo;
        private DevExpress.XtraEditors.TextEdit txtSerialNumber;
        private DevExpress.XtraEditors.LabelControl lblSerialNumber;
        private DevExpress.XtraEditors.TextEdit txtDeviceModel;
        private DevExpress.XtraEditors.LabelControl lblDeviceModel;
        private DevExpress.XtraEditors.GroupControl grpPrint;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss20;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss60;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss85;
        private System.Windows.Forms.RadioButton rdoREF;
        private System.Windows.Forms.RadioButton rdoGU;
        private DevExpress.XtraEditors.GroupControl grpNameFormat;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private DevExpress.XtraEditors.GroupControl grpMeasureType;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.RadioButton rdoSingle;
        private System.Windows.Forms.RadioButton rdoAverage;
        private System.Windows.Forms.RadioButton rdoContinuity;
        private DevExpress.XtraEditors.CheckEdit chkAutoName;
        private DevExpress.XtraEditors.LabelControl lblStandard;
        private DevExpress.XtraEditors.CheckEdit chkStandardDate;
        private DevExpress.XtraEditors.LabelControl lblAdd;
        private DevExpress.XtraEditors.CheckEdit chkStandardIndex;
        private DevExpress.XtraEditors.TextEdit txtStandardFormat;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.LabelControl lblSample;
        private DevExpress.XtraEditors.CheckEdit chkSampleDate;
        private DevExpress.XtraEditors.LabelControl lblAdd2;
        private DevExpress.XtraEditors.CheckEdit chkSampleIndex;
        private DevExpress.XtraEditors.TextEdit txtSampleFormat;
        private DevExpress.XtraEditors.GroupControl grpTolerance;
        private DevExpress.XtraEditors.LabelControl lblBeyond;
        private DevExpress.XtraEditors.LabelControl lblBetween;
        private DevExpress.XtraEditors.LabelControl lblCeiling;
        private DevExpress.XtraEditors.LabelControl lblFloor;
        private DevExpress.XtraEditors.LabelControl lblAngle;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SpinEdit spCeiling85;
        private DevExpress.XtraEditors.SpinEdit spFloor85;
        private DevExpress.XtraEditors.TextEdit txtBetween85;
        private DevExpress.XtraEditors.TextEdit txtBeyond85;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit spCeiling60;
        private DevExpress.XtraEditors.SpinEdit spFloor60;
        private DevExpress.XtraEditors.TextEdit txtBetween60;
        private DevExpress.XtraEditors.TextEdit txtBeyond60;
        private DevExpress.XtraEditors.LabelControl lblAngle20;
        private DevExpress.XtraEditors.SpinEdit spCeiling20;
        private DevExpress.XtraEditors.SpinEdit spFloor20;
        private DevExpress.XtraEditors.TextEdit txtBetween20;
        private DevExpress.XtraEditors.TextEdit txtBeyond20;
        private DevExpress.XtraEditors.GroupControl grpReportProp;
        private DevExpress.XtraEditors.TextEdit txtOperator;
        private DevExpress.XtraEditors.LabelControl lblOperator;
        private DevExpress.XtraEditors.TextEdit txtSoftVersion;
        private DevExpress.XtraEditors.LabelControl lblSoftVersion;
        private DevExpress.XtraEditors.TextEdit txtInstrumentMode;
        private DevExpress.XtraEditors.LabelControl lblInstrumentMode;
        private DevExpress.XtraEditors.TextEdit txtInstrumentName;
        private DevExpress.XtraEditors.LabelControl lblInstrumentName;
        private DevExpress.XtraEditors.TextEdit txtSampleNo;
        private DevExpress.XtraEditors.LabelControl lblSampleNo;
        private DevExpress.XtraEditors.TextEdit txtReportNumber;
        private DevExpress.XtraEditors.LabelControl lblReportNumber;
        private DevExpress.XtraEditors.TextEdit txtReportTitle;
        private DevExpress.XtraEditors.LabelControl lblReportTitle;
        private DevExpress.XtraEditors.TextEdit txtCorporateName;
        private DevExpress.XtraEditors.LabelControl lblCorporateName;
        private DevExpress.XtraEditors.CheckEdit chkPGloss_85_Text;
        private DevExpress.XtraEditors.CheckEdit chkPGloss_60_Text;
        private DevExpress.XtraEditors.CheckEdit chkPGloss_20_Text;
        private DevExpress.XtraEditors.CheckEdit chkDGloss_85_Text;
        private DevExpress.XtraEditors.CheckEdit chkDGloss_60_Text;
        private DevExpress.XtraEditors.CheckEdit chkDGloss_20_Text;
        private DevExpress.XtraEditors.CheckEdit chkGloss_85_Text;
        private DevExpress.XtraEditors.CheckEdit chkGloss_60_Text;
        private DevExpress.XtraEditors.CheckEdit chkGloss_20_Text;
        private DevExpress.XtraEditors.CheckEdit chkTestTime;
        private DevExpress.XtraEditors.CheckEdit chkName;
        private DevExpress.XtraEditors.TextEdit txtRemark;
        private DevExpress.XtraEditors.LabelControl lblRemark;
    }
}
