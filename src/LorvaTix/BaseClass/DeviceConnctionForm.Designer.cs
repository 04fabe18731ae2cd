namespace LorvaTix.BaseClass
{
    partial class DeviceConnctionForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.navigationFrame1 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPage1 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnUSBConnect = new DevExpress.XtraEditors.SimpleButton();
            this.btn_USB_Refresh = new DevExpress.XtraEditors.SimpleButton();
            this.gcUSB = new DevExpress.XtraGrid.GridControl();
            this.gvUSB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.navigationPage2 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnBluetoothConnect = new DevExpress.XtraEditors.SimpleButton();
            this.btnBluetoothRefresh = new DevExpress.XtraEditors.SimpleButton();
            this.lab_bluetooth_loading = new DevExpress.XtraEditors.LabelControl();
            this.gcBluetooth = new DevExpress.XtraGrid.GridControl();
            this.gvBluetooth = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rdoBluetooth = new System.Windows.Forms.RadioButton();
            this.rdoUSB = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.navigationFrame2 = new DevExpress.XtraBars.Navigation.NavigationFrame();
            this.navigationPage3 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_USB_Close = new DevExpress.XtraEditors.SimpleButton();
            this.lab_USB_SerialNumber = new System.Windows.Forms.Label();
            this.lab_USB_Type = new System.Windows.Forms.Label();
            this.lab_USB_SerialNumber_Title = new System.Windows.Forms.Label();
            this.lab_USB_Type_Title = new System.Windows.Forms.Label();
            this.lab_USB_HardwareVersion = new System.Windows.Forms.Label();
            this.lab_USB_SoftwareVersion = new System.Windows.Forms.Label();
            this.lab_USB_HardwareVersion_Title = new System.Windows.Forms.Label();
            this.lab_USB_SoftwareVersion_Title = new System.Windows.Forms.Label();
            this.lab_USB_Name = new System.Windows.Forms.Label();
            this.lab_USB_Name_Title = new System.Windows.Forms.Label();
            this.lab_USB_Title = new System.Windows.Forms.Label();
            this.navigationPage4 = new DevExpress.XtraBars.Navigation.NavigationPage();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_Bluetooth_Close = new DevExpress.XtraEditors.SimpleButton();
            this.lab_Bluetooth_SerialNumber = new System.Windows.Forms.Label();
            this.lab_Bluetooth_Type = new System.Windows.Forms.Label();
            this.lab_Bluetooth_SerialNumber_Title = new System.Windows.Forms.Label();
            this.lab_Bluetooth_Type_Title = new System.Windows.Forms.Label();
            this.lab_Bluetooth_HardwareVersion = new System.Windows.Forms.Label();
            this.lab_Bluetooth_SoftwareVersion = new System.Windows.Forms.Label();
            this.lab_Bluetooth_HardwareVersion_Title = new System.Windows.Forms.Label();
            this.lab_Bluetooth_SoftwareVersion_Title = new System.Windows.Forms.Label();
            this.lab_Bluetooth_Name = new System.Windows.Forms.Label();
            this.lab_Bluetooth_Name_Title = new System.Windows.Forms.Label();
            this.lab_Bluetooth_Title = new System.Windows.Forms.Label();
            this.navigationPage5 = new DevExpress.XtraBars.Navigation.NavigationPage();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).BeginInit();
            this.navigationFrame1.SuspendLayout();
            this.navigationPage1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUSB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUSB)).BeginInit();
            this.navigationPage2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBluetooth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBluetooth)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame2)).BeginInit();
            this.navigationFrame2.SuspendLayout();
            this.navigationPage3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.navigationPage4.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.navigationPage5.SuspendLayout();
            this.SuspendLayout();
            // 
            // navigationFrame1
            // 
            this.navigationFrame1.Controls.Add(this.navigationPage1);
            this.navigationFrame1.Controls.Add(this.navigationPage2);
            this.navigationFrame1.Location = new System.Drawing.Point(24, 132);
            this.navigationFrame1.Name = "navigationFrame1";
            this.navigationFrame1.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage1,
            this.navigationPage2});
            this.navigationFrame1.SelectedPage = this.navigationPage1;
            this.navigationFrame1.Size = new System.Drawing.Size(614, 406);
            this.navigationFrame1.TabIndex = 9;
            this.navigationFrame1.Text = "navigationFrame1";
            this.navigationFrame1.TransitionAnimationProperties.FrameInterval = 1000;
            this.navigationFrame1.TransitionType = DevExpress.Utils.Animation.Transitions.Fade;
            // 
            // navigationPage1
            // 
            this.navigationPage1.Caption = "navigationPage1";
            this.navigationPage1.Controls.Add(this.groupBox3);
            this.navigationPage1.Name = "navigationPage1";
            this.navigationPage1.Size = new System.Drawing.Size(614, 406);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.flowLayoutPanel4);
            this.groupBox3.Controls.Add(this.gcUSB);
            this.groupBox3.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.groupBox3.Location = new System.Drawing.Point(50, 3);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(518, 400);
            this.groupBox3.TabIndex = 19;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "USB连接模式";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.btnUSBConnect);
            this.flowLayoutPanel4.Controls.Add(this.btn_USB_Refresh);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(6, 360);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(506, 35);
            this.flowLayoutPanel4.TabIndex = 2;
            // 
            // btnUSBConnect
            // 
            this.btnUSBConnect.AutoSize = true;
            this.btnUSBConnect.Location = new System.Drawing.Point(416, 4);
            this.btnUSBConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnUSBConnect.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnUSBConnect.Name = "btnUSBConnect";
            this.btnUSBConnect.Size = new System.Drawing.Size(87, 27);
            this.btnUSBConnect.TabIndex = 43;
            this.btnUSBConnect.Text = "连接";
            this.btnUSBConnect.Click += new System.EventHandler(this.btnUSBConnect_Click);
            // 
            // btn_USB_Refresh
            // 
            this.btn_USB_Refresh.AutoSize = true;
            this.btn_USB_Refresh.Location = new System.Drawing.Point(323, 4);
            this.btn_USB_Refresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_USB_Refresh.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_USB_Refresh.Name = "btn_USB_Refresh";
            this.btn_USB_Refresh.Size = new System.Drawing.Size(87, 27);
            this.btn_USB_Refresh.TabIndex = 45;
            this.btn_USB_Refresh.Text = "刷新";
            this.btn_USB_Refresh.Click += new System.EventHandler(this.btn_USB_Refresh_Click);
            // 
            // gcUSB
            // 
            this.gcUSB.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcUSB.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.gcUSB.Location = new System.Drawing.Point(6, 26);
            this.gcUSB.MainView = this.gvUSB;
            this.gcUSB.Name = "gcUSB";
            this.gcUSB.Size = new System.Drawing.Size(506, 331);
            this.gcUSB.TabIndex = 12;
            this.gcUSB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvUSB});
            // 
            // gvUSB
            // 
            this.gvUSB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn3});
            this.gvUSB.GridControl = this.gcUSB;
            this.gvUSB.IndicatorWidth = 35;
            this.gvUSB.Name = "gvUSB";
            this.gvUSB.OptionsBehavior.Editable = false;
            this.gvUSB.OptionsFilter.AllowFilterEditor = false;
            this.gvUSB.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvUSB.OptionsView.RowAutoHeight = true;
            this.gvUSB.OptionsView.ShowGroupPanel = false;
            this.gvUSB.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // 
            // gridColumn3
            // 
            this.gridColumn3.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gridColumn3.AppearanceCell.Options.UseFont = true;
            this.gridColumn3.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn3.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gridColumn3.AppearanceHeader.Options.UseFont = true;
            this.gridColumn3.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn3.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn3.Caption = "串口名称";
            this.gridColumn3.FieldName = "SerialPortName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn3.OptionsFilter.AllowFilter = false;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 0;
            this.gridColumn3.Width = 388;
            // 
            // navigationPage2
            // 
            this.navigationPage2.Caption = "navigationPage2";
            this.navigationPage2.Controls.Add(this.groupBox2);
            this.navigationPage2.Name = "navigationPage2";
            this.navigationPage2.Size = new System.Drawing.Size(614, 406);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.flowLayoutPanel3);
            this.groupBox2.Controls.Add(this.lab_bluetooth_loading);
            this.groupBox2.Controls.Add(this.gcBluetooth);
            this.groupBox2.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.groupBox2.Location = new System.Drawing.Point(50, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(518, 400);
            this.groupBox2.TabIndex = 18;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "蓝牙连接选项";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.btnBluetoothConnect);
            this.flowLayoutPanel3.Controls.Add(this.btnBluetoothRefresh);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(247, 361);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(265, 35);
            this.flowLayoutPanel3.TabIndex = 45;
            // 
            // btnBluetoothConnect
            // 
            this.btnBluetoothConnect.AutoSize = true;
            this.btnBluetoothConnect.Location = new System.Drawing.Point(175, 4);
            this.btnBluetoothConnect.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBluetoothConnect.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnBluetoothConnect.Name = "btnBluetoothConnect";
            this.btnBluetoothConnect.Size = new System.Drawing.Size(87, 27);
            this.btnBluetoothConnect.TabIndex = 44;
            this.btnBluetoothConnect.Text = "连接";
            // 
            // btnBluetoothRefresh
            // 
            this.btnBluetoothRefresh.AutoSize = true;
            this.btnBluetoothRefresh.Location = new System.Drawing.Point(82, 4);
            this.btnBluetoothRefresh.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnBluetoothRefresh.MinimumSize = new System.Drawing.Size(87, 27);
            this.btnBluetoothRefresh.Name = "btnBluetoothRefresh";
            this.btnBluetoothRefresh.Size = new System.Drawing.Size(87, 27);
            this.btnBluetoothRefresh.TabIndex = 44;
            this.btnBluetoothRefresh.Text = "刷新";
            // 
            // lab_bluetooth_loading
            // 
            this.lab_bluetooth_loading.Location = new System.Drawing.Point(6, 380);
            this.lab_bluetooth_loading.Name = "lab_bluetooth_loading";
            this.lab_bluetooth_loading.Size = new System.Drawing.Size(108, 14);
            this.lab_bluetooth_loading.TabIndex = 17;
            this.lab_bluetooth_loading.Text = "正在搜索可用设备...";
            this.lab_bluetooth_loading.Visible = false;
            // 
            // gcBluetooth
            // 
            this.gcBluetooth.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gcBluetooth.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.gcBluetooth.Location = new System.Drawing.Point(6, 26);
            this.gcBluetooth.MainView = this.gvBluetooth;
            this.gcBluetooth.Name = "gcBluetooth";
            this.gcBluetooth.Size = new System.Drawing.Size(506, 331);
            this.gcBluetooth.TabIndex = 12;
            this.gcBluetooth.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvBluetooth});
            // 
            // gvBluetooth
            // 
            this.gvBluetooth.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.gvBluetooth.GridControl = this.gcBluetooth;
            this.gvBluetooth.IndicatorWidth = 35;
            this.gvBluetooth.Name = "gvBluetooth";
            this.gvBluetooth.OptionsBehavior.Editable = false;
            this.gvBluetooth.OptionsFilter.AllowFilterEditor = false;
            this.gvBluetooth.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.True;
            this.gvBluetooth.OptionsView.RowAutoHeight = true;
            this.gvBluetooth.OptionsView.ShowGroupPanel = false;
            this.gvBluetooth.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridView_CustomDrawRowIndicator);
            // 
            // gridColumn1
            // 
            this.gridColumn1.AppearanceCell.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gridColumn1.AppearanceCell.Options.UseFont = true;
            this.gridColumn1.AppearanceCell.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.AppearanceHeader.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.gridColumn1.AppearanceHeader.Options.UseFont = true;
            this.gridColumn1.AppearanceHeader.Options.UseTextOptions = true;
            this.gridColumn1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.gridColumn1.Caption = "仪器序列号";
            this.gridColumn1.FieldName = "Name";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 388;
            // 
            // rdoBluetooth
            // 
            this.rdoBluetooth.AutoSize = true;
            this.rdoBluetooth.Enabled = false;
            this.rdoBluetooth.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.rdoBluetooth.Location = new System.Drawing.Point(277, 48);
            this.rdoBluetooth.Margin = new System.Windows.Forms.Padding(20, 3, 3, 3);
            this.rdoBluetooth.Name = "rdoBluetooth";
            this.rdoBluetooth.Size = new System.Drawing.Size(106, 29);
            this.rdoBluetooth.TabIndex = 24;
            this.rdoBluetooth.Text = "蓝牙连接";
            this.rdoBluetooth.UseVisualStyleBackColor = true;
            // 
            // rdoUSB
            // 
            this.rdoUSB.AutoSize = true;
            this.rdoUSB.Checked = true;
            this.rdoUSB.Font = new System.Drawing.Font("微软雅黑", 14F);
            this.rdoUSB.Location = new System.Drawing.Point(64, 48);
            this.rdoUSB.Margin = new System.Windows.Forms.Padding(30, 3, 3, 3);
            this.rdoUSB.Name = "rdoUSB";
            this.rdoUSB.Size = new System.Drawing.Size(105, 29);
            this.rdoUSB.TabIndex = 23;
            this.rdoUSB.TabStop = true;
            this.rdoUSB.Text = "USB连接";
            this.rdoUSB.UseVisualStyleBackColor = true;
            this.rdoUSB.CheckedChanged += new System.EventHandler(this.rdoUSB_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rdoBluetooth);
            this.groupBox1.Controls.Add(this.rdoUSB);
            this.groupBox1.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.groupBox1.Location = new System.Drawing.Point(83, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(512, 110);
            this.groupBox1.TabIndex = 25;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "设备连接模式";
            // 
            // navigationFrame2
            // 
            this.navigationFrame2.Controls.Add(this.navigationPage3);
            this.navigationFrame2.Controls.Add(this.navigationPage4);
            this.navigationFrame2.Controls.Add(this.navigationPage5);
            this.navigationFrame2.Location = new System.Drawing.Point(12, 13);
            this.navigationFrame2.Name = "navigationFrame2";
            this.navigationFrame2.Pages.AddRange(new DevExpress.XtraBars.Navigation.NavigationPageBase[] {
            this.navigationPage3,
            this.navigationPage4,
            this.navigationPage5});
            this.navigationFrame2.SelectedPage = this.navigationPage3;
            this.navigationFrame2.Size = new System.Drawing.Size(663, 580);
            this.navigationFrame2.TabIndex = 26;
            this.navigationFrame2.Text = "navigationFrame2";
            this.navigationFrame2.TransitionAnimationProperties.FrameInterval = 1000;
            this.navigationFrame2.TransitionType = DevExpress.Utils.Animation.Transitions.Fade;
            this.navigationFrame2.Visible = false;
            // 
            // navigationPage3
            // 
            this.navigationPage3.Controls.Add(this.flowLayoutPanel1);
            this.navigationPage3.Controls.Add(this.lab_USB_SerialNumber);
            this.navigationPage3.Controls.Add(this.lab_USB_Type);
            this.navigationPage3.Controls.Add(this.lab_USB_SerialNumber_Title);
            this.navigationPage3.Controls.Add(this.lab_USB_Type_Title);
            this.navigationPage3.Controls.Add(this.lab_USB_HardwareVersion);
            this.navigationPage3.Controls.Add(this.lab_USB_SoftwareVersion);
            this.navigationPage3.Controls.Add(this.lab_USB_HardwareVersion_Title);
            this.navigationPage3.Controls.Add(this.lab_USB_SoftwareVersion_Title);
            this.navigationPage3.Controls.Add(this.lab_USB_Name);
            this.navigationPage3.Controls.Add(this.lab_USB_Name_Title);
            this.navigationPage3.Controls.Add(this.lab_USB_Title);
            this.navigationPage3.Name = "navigationPage3";
            this.navigationPage3.Size = new System.Drawing.Size(663, 580);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.btn_USB_Close);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(299, 405);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(361, 37);
            this.flowLayoutPanel1.TabIndex = 3;
            // 
            // btn_USB_Close
            // 
            this.btn_USB_Close.AutoSize = true;
            this.btn_USB_Close.Location = new System.Drawing.Point(3, 4);
            this.btn_USB_Close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_USB_Close.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_USB_Close.Name = "btn_USB_Close";
            this.btn_USB_Close.Size = new System.Drawing.Size(87, 27);
            this.btn_USB_Close.TabIndex = 45;
            this.btn_USB_Close.Text = "断开";
            this.btn_USB_Close.Click += new System.EventHandler(this.btn_USB_Close_Click);
            // 
            // lab_USB_SerialNumber
            // 
            this.lab_USB_SerialNumber.AutoSize = true;
            this.lab_USB_SerialNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_SerialNumber.Location = new System.Drawing.Point(295, 281);
            this.lab_USB_SerialNumber.Name = "lab_USB_SerialNumber";
            this.lab_USB_SerialNumber.Size = new System.Drawing.Size(73, 21);
            this.lab_USB_SerialNumber.TabIndex = 56;
            this.lab_USB_SerialNumber.Tag = "";
            this.lab_USB_SerialNumber.Text = "1232354";
            // 
            // lab_USB_Type
            // 
            this.lab_USB_Type.AutoSize = true;
            this.lab_USB_Type.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_Type.Location = new System.Drawing.Point(295, 246);
            this.lab_USB_Type.Name = "lab_USB_Type";
            this.lab_USB_Type.Size = new System.Drawing.Size(64, 21);
            this.lab_USB_Type.TabIndex = 55;
            this.lab_USB_Type.Tag = "";
            this.lab_USB_Type.Text = "CS-520";
            // 
            // lab_USB_SerialNumber_Title
            // 
            this.lab_USB_SerialNumber_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_SerialNumber_Title.Location = new System.Drawing.Point(70, 281);
            this.lab_USB_SerialNumber_Title.Name = "lab_USB_SerialNumber_Title";
            this.lab_USB_SerialNumber_Title.Size = new System.Drawing.Size(204, 21);
            this.lab_USB_SerialNumber_Title.TabIndex = 54;
            this.lab_USB_SerialNumber_Title.Tag = "";
            this.lab_USB_SerialNumber_Title.Text = "序列号";
            this.lab_USB_SerialNumber_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_USB_Type_Title
            // 
            this.lab_USB_Type_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_Type_Title.Location = new System.Drawing.Point(70, 246);
            this.lab_USB_Type_Title.Name = "lab_USB_Type_Title";
            this.lab_USB_Type_Title.Size = new System.Drawing.Size(204, 21);
            this.lab_USB_Type_Title.TabIndex = 53;
            this.lab_USB_Type_Title.Tag = "";
            this.lab_USB_Type_Title.Text = "型号";
            this.lab_USB_Type_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_USB_HardwareVersion
            // 
            this.lab_USB_HardwareVersion.AutoSize = true;
            this.lab_USB_HardwareVersion.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_HardwareVersion.Location = new System.Drawing.Point(295, 350);
            this.lab_USB_HardwareVersion.Name = "lab_USB_HardwareVersion";
            this.lab_USB_HardwareVersion.Size = new System.Drawing.Size(24, 21);
            this.lab_USB_HardwareVersion.TabIndex = 52;
            this.lab_USB_HardwareVersion.Tag = "";
            this.lab_USB_HardwareVersion.Text = "--";
            // 
            // lab_USB_SoftwareVersion
            // 
            this.lab_USB_SoftwareVersion.AutoSize = true;
            this.lab_USB_SoftwareVersion.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_SoftwareVersion.Location = new System.Drawing.Point(295, 315);
            this.lab_USB_SoftwareVersion.Name = "lab_USB_SoftwareVersion";
            this.lab_USB_SoftwareVersion.Size = new System.Drawing.Size(24, 21);
            this.lab_USB_SoftwareVersion.TabIndex = 51;
            this.lab_USB_SoftwareVersion.Tag = "";
            this.lab_USB_SoftwareVersion.Text = "--";
            // 
            // lab_USB_HardwareVersion_Title
            // 
            this.lab_USB_HardwareVersion_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_HardwareVersion_Title.Location = new System.Drawing.Point(18, 350);
            this.lab_USB_HardwareVersion_Title.Name = "lab_USB_HardwareVersion_Title";
            this.lab_USB_HardwareVersion_Title.Size = new System.Drawing.Size(256, 21);
            this.lab_USB_HardwareVersion_Title.TabIndex = 50;
            this.lab_USB_HardwareVersion_Title.Tag = "";
            this.lab_USB_HardwareVersion_Title.Text = "硬件版本号";
            this.lab_USB_HardwareVersion_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_USB_SoftwareVersion_Title
            // 
            this.lab_USB_SoftwareVersion_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_SoftwareVersion_Title.Location = new System.Drawing.Point(22, 315);
            this.lab_USB_SoftwareVersion_Title.Name = "lab_USB_SoftwareVersion_Title";
            this.lab_USB_SoftwareVersion_Title.Size = new System.Drawing.Size(252, 21);
            this.lab_USB_SoftwareVersion_Title.TabIndex = 49;
            this.lab_USB_SoftwareVersion_Title.Tag = "";
            this.lab_USB_SoftwareVersion_Title.Text = "软件版本号";
            this.lab_USB_SoftwareVersion_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_USB_Name
            // 
            this.lab_USB_Name.AutoSize = true;
            this.lab_USB_Name.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_Name.Location = new System.Drawing.Point(295, 212);
            this.lab_USB_Name.Name = "lab_USB_Name";
            this.lab_USB_Name.Size = new System.Drawing.Size(59, 21);
            this.lab_USB_Name.TabIndex = 48;
            this.lab_USB_Name.Tag = "";
            this.lab_USB_Name.Text = "COM9";
            // 
            // lab_USB_Name_Title
            // 
            this.lab_USB_Name_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_USB_Name_Title.Location = new System.Drawing.Point(70, 212);
            this.lab_USB_Name_Title.Name = "lab_USB_Name_Title";
            this.lab_USB_Name_Title.Size = new System.Drawing.Size(204, 21);
            this.lab_USB_Name_Title.TabIndex = 47;
            this.lab_USB_Name_Title.Tag = "";
            this.lab_USB_Name_Title.Text = "串口名称";
            this.lab_USB_Name_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_USB_Title
            // 
            this.lab_USB_Title.Font = new System.Drawing.Font("Tahoma", 29F);
            this.lab_USB_Title.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lab_USB_Title.Location = new System.Drawing.Point(66, 143);
            this.lab_USB_Title.Name = "lab_USB_Title";
            this.lab_USB_Title.Size = new System.Drawing.Size(530, 46);
            this.lab_USB_Title.TabIndex = 3;
            this.lab_USB_Title.Text = "USB已连接";
            this.lab_USB_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // navigationPage4
            // 
            this.navigationPage4.Caption = "navigationPage4";
            this.navigationPage4.Controls.Add(this.flowLayoutPanel2);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_SerialNumber);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_Type);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_SerialNumber_Title);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_Type_Title);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_HardwareVersion);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_SoftwareVersion);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_HardwareVersion_Title);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_SoftwareVersion_Title);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_Name);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_Name_Title);
            this.navigationPage4.Controls.Add(this.lab_Bluetooth_Title);
            this.navigationPage4.Name = "navigationPage4";
            this.navigationPage4.Size = new System.Drawing.Size(663, 580);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.btn_Bluetooth_Close);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(296, 396);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(337, 37);
            this.flowLayoutPanel2.TabIndex = 70;
            // 
            // btn_Bluetooth_Close
            // 
            this.btn_Bluetooth_Close.AutoSize = true;
            this.btn_Bluetooth_Close.Location = new System.Drawing.Point(3, 4);
            this.btn_Bluetooth_Close.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btn_Bluetooth_Close.MinimumSize = new System.Drawing.Size(87, 27);
            this.btn_Bluetooth_Close.Name = "btn_Bluetooth_Close";
            this.btn_Bluetooth_Close.Size = new System.Drawing.Size(87, 27);
            this.btn_Bluetooth_Close.TabIndex = 45;
            this.btn_Bluetooth_Close.Text = "断开";
            // 
            // lab_Bluetooth_SerialNumber
            // 
            this.lab_Bluetooth_SerialNumber.AutoSize = true;
            this.lab_Bluetooth_SerialNumber.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_SerialNumber.Location = new System.Drawing.Point(295, 281);
            this.lab_Bluetooth_SerialNumber.Name = "lab_Bluetooth_SerialNumber";
            this.lab_Bluetooth_SerialNumber.Size = new System.Drawing.Size(73, 21);
            this.lab_Bluetooth_SerialNumber.TabIndex = 69;
            this.lab_Bluetooth_SerialNumber.Tag = "";
            this.lab_Bluetooth_SerialNumber.Text = "1232354";
            // 
            // lab_Bluetooth_Type
            // 
            this.lab_Bluetooth_Type.AutoSize = true;
            this.lab_Bluetooth_Type.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_Type.Location = new System.Drawing.Point(295, 246);
            this.lab_Bluetooth_Type.Name = "lab_Bluetooth_Type";
            this.lab_Bluetooth_Type.Size = new System.Drawing.Size(64, 21);
            this.lab_Bluetooth_Type.TabIndex = 68;
            this.lab_Bluetooth_Type.Tag = "";
            this.lab_Bluetooth_Type.Text = "CS-520";
            // 
            // lab_Bluetooth_SerialNumber_Title
            // 
            this.lab_Bluetooth_SerialNumber_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_SerialNumber_Title.Location = new System.Drawing.Point(70, 281);
            this.lab_Bluetooth_SerialNumber_Title.Name = "lab_Bluetooth_SerialNumber_Title";
            this.lab_Bluetooth_SerialNumber_Title.Size = new System.Drawing.Size(204, 21);
            this.lab_Bluetooth_SerialNumber_Title.TabIndex = 67;
            this.lab_Bluetooth_SerialNumber_Title.Tag = "";
            this.lab_Bluetooth_SerialNumber_Title.Text = "序列号";
            this.lab_Bluetooth_SerialNumber_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Bluetooth_Type_Title
            // 
            this.lab_Bluetooth_Type_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_Type_Title.Location = new System.Drawing.Point(70, 246);
            this.lab_Bluetooth_Type_Title.Name = "lab_Bluetooth_Type_Title";
            this.lab_Bluetooth_Type_Title.Size = new System.Drawing.Size(204, 21);
            this.lab_Bluetooth_Type_Title.TabIndex = 66;
            this.lab_Bluetooth_Type_Title.Tag = "";
            this.lab_Bluetooth_Type_Title.Text = "型号";
            this.lab_Bluetooth_Type_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Bluetooth_HardwareVersion
            // 
            this.lab_Bluetooth_HardwareVersion.AutoSize = true;
            this.lab_Bluetooth_HardwareVersion.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_HardwareVersion.Location = new System.Drawing.Point(295, 350);
            this.lab_Bluetooth_HardwareVersion.Name = "lab_Bluetooth_HardwareVersion";
            this.lab_Bluetooth_HardwareVersion.Size = new System.Drawing.Size(24, 21);
            this.lab_Bluetooth_HardwareVersion.TabIndex = 65;
            this.lab_Bluetooth_HardwareVersion.Tag = "";
            this.lab_Bluetooth_HardwareVersion.Text = "--";
            // 
            // lab_Bluetooth_SoftwareVersion
            // 
            this.lab_Bluetooth_SoftwareVersion.AutoSize = true;
            this.lab_Bluetooth_SoftwareVersion.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_SoftwareVersion.Location = new System.Drawing.Point(295, 315);
            this.lab_Bluetooth_SoftwareVersion.Name = "lab_Bluetooth_SoftwareVersion";
            this.lab_Bluetooth_SoftwareVersion.Size = new System.Drawing.Size(24, 21);
            this.lab_Bluetooth_SoftwareVersion.TabIndex = 64;
            this.lab_Bluetooth_SoftwareVersion.Tag = "";
            this.lab_Bluetooth_SoftwareVersion.Text = "--";
            // 
            // lab_Bluetooth_HardwareVersion_Title
            // 
            this.lab_Bluetooth_HardwareVersion_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_HardwareVersion_Title.Location = new System.Drawing.Point(24, 350);
            this.lab_Bluetooth_HardwareVersion_Title.Name = "lab_Bluetooth_HardwareVersion_Title";
            this.lab_Bluetooth_HardwareVersion_Title.Size = new System.Drawing.Size(250, 21);
            this.lab_Bluetooth_HardwareVersion_Title.TabIndex = 63;
            this.lab_Bluetooth_HardwareVersion_Title.Tag = "";
            this.lab_Bluetooth_HardwareVersion_Title.Text = "硬件版本号";
            this.lab_Bluetooth_HardwareVersion_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Bluetooth_SoftwareVersion_Title
            // 
            this.lab_Bluetooth_SoftwareVersion_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_SoftwareVersion_Title.Location = new System.Drawing.Point(20, 315);
            this.lab_Bluetooth_SoftwareVersion_Title.Name = "lab_Bluetooth_SoftwareVersion_Title";
            this.lab_Bluetooth_SoftwareVersion_Title.Size = new System.Drawing.Size(254, 21);
            this.lab_Bluetooth_SoftwareVersion_Title.TabIndex = 62;
            this.lab_Bluetooth_SoftwareVersion_Title.Tag = "";
            this.lab_Bluetooth_SoftwareVersion_Title.Text = "软件版本号";
            this.lab_Bluetooth_SoftwareVersion_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Bluetooth_Name
            // 
            this.lab_Bluetooth_Name.AutoSize = true;
            this.lab_Bluetooth_Name.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_Name.Location = new System.Drawing.Point(295, 212);
            this.lab_Bluetooth_Name.Name = "lab_Bluetooth_Name";
            this.lab_Bluetooth_Name.Size = new System.Drawing.Size(60, 21);
            this.lab_Bluetooth_Name.TabIndex = 61;
            this.lab_Bluetooth_Name.Tag = "";
            this.lab_Bluetooth_Name.Text = "          ";
            // 
            // lab_Bluetooth_Name_Title
            // 
            this.lab_Bluetooth_Name_Title.Font = new System.Drawing.Font("微软雅黑", 12F);
            this.lab_Bluetooth_Name_Title.Location = new System.Drawing.Point(70, 212);
            this.lab_Bluetooth_Name_Title.Name = "lab_Bluetooth_Name_Title";
            this.lab_Bluetooth_Name_Title.Size = new System.Drawing.Size(204, 21);
            this.lab_Bluetooth_Name_Title.TabIndex = 60;
            this.lab_Bluetooth_Name_Title.Tag = "";
            this.lab_Bluetooth_Name_Title.Text = "蓝牙名称";
            this.lab_Bluetooth_Name_Title.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lab_Bluetooth_Title
            // 
            this.lab_Bluetooth_Title.Font = new System.Drawing.Font("Tahoma", 29F);
            this.lab_Bluetooth_Title.ForeColor = System.Drawing.SystemColors.MenuHighlight;
            this.lab_Bluetooth_Title.Location = new System.Drawing.Point(66, 143);
            this.lab_Bluetooth_Title.Name = "lab_Bluetooth_Title";
            this.lab_Bluetooth_Title.Size = new System.Drawing.Size(530, 46);
            this.lab_Bluetooth_Title.TabIndex = 57;
            this.lab_Bluetooth_Title.Text = "蓝牙已连接";
            this.lab_Bluetooth_Title.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // navigationPage5
            // 
            this.navigationPage5.Caption = "navigationPage5";
            this.navigationPage5.Controls.Add(this.groupBox1);
            this.navigationPage5.Controls.Add(this.navigationFrame1);
            this.navigationPage5.Name = "navigationPage5";
            this.navigationPage5.Size = new System.Drawing.Size(663, 580);
            // 
            // DeviceConnctionForm
            // 
            this.Appearance.BackColor = System.Drawing.Color.White;
            this.Appearance.Options.UseBackColor = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(687, 605);
            this.Controls.Add(this.navigationFrame2);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "DeviceConnctionForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "仪器连接";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DeviceConnctionForm_FormClosed);
            this.Load += new System.EventHandler(this.DeviceConnction_Load);
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame1)).EndInit();
            this.navigationFrame1.ResumeLayout(false);
            this.navigationPage1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcUSB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvUSB)).EndInit();
            this.navigationPage2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcBluetooth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvBluetooth)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.navigationFrame2)).EndInit();
            this.navigationFrame2.ResumeLayout(false);
            this.navigationPage3.ResumeLayout(false);
            this.navigationPage3.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.navigationPage4.ResumeLayout(false);
            this.navigationPage4.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.navigationPage5.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage1;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage2;
        private DevExpress.XtraGrid.GridControl gcBluetooth;
        private DevExpress.XtraGrid.Views.Grid.GridView gvBluetooth;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private DevExpress.XtraGrid.GridControl gcUSB;
        private DevExpress.XtraGrid.Views.Grid.GridView gvUSB;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.LabelControl lab_bluetooth_loading;
        private System.Windows.Forms.RadioButton rdoBluetooth;
        private System.Windows.Forms.RadioButton rdoUSB;
        private System.Windows.Forms.GroupBox groupBox1;
        private DevExpress.XtraEditors.SimpleButton btnUSBConnect;
        private DevExpress.XtraEditors.SimpleButton btnBluetoothRefresh;
        private DevExpress.XtraEditors.SimpleButton btnBluetoothConnect;
        private DevExpress.XtraBars.Navigation.NavigationFrame navigationFrame2;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage3;
        private System.Windows.Forms.Label lab_USB_HardwareVersion_Title;
        private System.Windows.Forms.Label lab_USB_SoftwareVersion_Title;
        private System.Windows.Forms.Label lab_USB_Name;
        private System.Windows.Forms.Label lab_USB_Name_Title;
        private System.Windows.Forms.Label lab_USB_Title;
        private DevExpress.XtraEditors.SimpleButton btn_USB_Close;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage4;
        private DevExpress.XtraBars.Navigation.NavigationPage navigationPage5;
        private System.Windows.Forms.Label lab_USB_SerialNumber;
        private System.Windows.Forms.Label lab_USB_Type;
        private System.Windows.Forms.Label lab_USB_SerialNumber_Title;
        private System.Windows.Forms.Label lab_USB_Type_Title;
        private System.Windows.Forms.Label lab_USB_HardwareVersion;
        private System.Windows.Forms.Label lab_USB_SoftwareVersion;
        private System.Windows.Forms.Label lab_Bluetooth_SerialNumber;
        private System.Windows.Forms.Label lab_Bluetooth_Type;
        private System.Windows.Forms.Label lab_Bluetooth_SerialNumber_Title;
        private System.Windows.Forms.Label lab_Bluetooth_Type_Title;
        private System.Windows.Forms.Label lab_Bluetooth_HardwareVersion;
        private System.Windows.Forms.Label lab_Bluetooth_SoftwareVersion;
        private System.Windows.Forms.Label lab_Bluetooth_HardwareVersion_Title;
        private System.Windows.Forms.Label lab_Bluetooth_SoftwareVersion_Title;
        private System.Windows.Forms.Label lab_Bluetooth_Name;
        private System.Windows.Forms.Label lab_Bluetooth_Name_Title;
        private System.Windows.Forms.Label lab_Bluetooth_Title;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btn_Bluetooth_Close;
        private DevExpress.XtraEditors.SimpleButton btn_USB_Refresh;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
    }
}
