namespace LorvaTix.GlossQC
{
    public partial class FormMain : LorvaTix.BaseClass.BaseForm
    {
        void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormMain));
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            LorvaTix.UserControls.PagingConfig pagingConfig1 = new LorvaTix.UserControls.PagingConfig();
            this.dockManagerMain = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barToolBar = new DevExpress.XtraBars.Bar();
            this.ToolNew = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolOpen = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolSave = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolSaveas = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolPrint = new DevExpress.XtraBars.BarLargeButtonItem();
            this.popupMenuPrint = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ToolLocal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolWhiteCalibration = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolZeroCalibration = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolMeasureStandard = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolMeasureSample = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.MenuFile = new DevExpress.XtraBars.BarSubItem();
            this.MenuFileNew = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFileOpen = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFileSave = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFileSaveAs = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFilePrint = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFileExit = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSetup = new DevExpress.XtraBars.BarSubItem();
            this.MenuSetupDeviceConnection = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSetupDeviceSetup = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSetupMeasureSetup = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSetupToleranceSetup = new DevExpress.XtraBars.BarButtonItem();
            this.MenuFilePrintSet = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOperation = new DevExpress.XtraBars.BarSubItem();
            this.MenuOperationMeasureTarget = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOperationMeasureSample = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOperationCalibration = new DevExpress.XtraBars.BarButtonItem();
            this.MenuSetupEnterTarget = new DevExpress.XtraBars.BarButtonItem();
            this.MenuOperationTargetDataSetup = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDataTran = new DevExpress.XtraBars.BarSubItem();
            this.MenuDataDownloadTarget = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDataTargetToDevice = new DevExpress.XtraBars.BarButtonItem();
            this.MenuDataFromDevice = new DevExpress.XtraBars.BarButtonItem();
            this.MenuWindows = new DevExpress.XtraBars.BarSubItem();
            this.MenuHelper = new DevExpress.XtraBars.BarSubItem();
            this.MenuHelperAbout = new DevExpress.XtraBars.BarButtonItem();
            this.MenuLanguage = new DevExpress.XtraBars.BarSubItem();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.StatusState = new DevExpress.XtraBars.BarStaticItem();
            this.StatusSpring1 = new DevExpress.XtraBars.BarStaticItem();
            this.StatusInstrumentModel = new DevExpress.XtraBars.BarStaticItem();
            this.StatusSpring2 = new DevExpress.XtraBars.BarStaticItem();
            this.StatusDeviceConnection = new DevExpress.XtraBars.BarStaticItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItemSaveSampleToLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemSaveSampleToCloud = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDeleteSample = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStandardSaveToLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStandardDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ToolSetAsStandard = new DevExpress.XtraBars.BarLargeButtonItem();
            this.MenuSetupDisplaySetup = new DevExpress.XtraBars.BarButtonItem();
            this.StatusTemperature = new DevExpress.XtraBars.BarStaticItem();
            this.StatusHumidity = new DevExpress.XtraBars.BarStaticItem();
            this.StatusMeasureCaliber = new DevExpress.XtraBars.BarStaticItem();
            this.StatusTestModel = new DevExpress.XtraBars.BarStaticItem();
            this.ToolCloud = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barButtonItemStandardSaveToCloud = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDownloadToDevice = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemDownloadToDevice2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStandardRenameRemark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemRenameRemark = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItemStandard_SetTolerance = new DevExpress.XtraBars.BarButtonItem();
            this.dockPanelProjectInformation = new DevExpress.XtraBars.Docking.DockPanel();
            this.controlContainerTree = new DevExpress.XtraBars.Docking.ControlContainer();
            this.treeProject = new DevExpress.XtraTreeList.TreeList();
            this.dockPanelStandData = new DevExpress.XtraBars.Docking.DockPanel();
            this.ControlContainer_Standard = new DevExpress.XtraBars.Docking.ControlContainer();
            this.gridControlStandard = new DevExpress.XtraGrid.GridControl();
            this.gridViewStandard = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.dockPanelGlossCurve = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.chartCurve = new DevExpress.XtraCharts.ChartControl();
            this.pagingControlMin1 = new LorvaTix.UserControls.PagingControlMin();
            this.fnlCurveTop = new System.Windows.Forms.FlowLayoutPanel();
            this.lblGloss = new DevExpress.XtraEditors.LabelControl();
            this.cboChartType = new DevExpress.XtraEditors.ComboBoxEdit();
            this.cboGloss20 = new DevExpress.XtraEditors.CheckEdit();
            this.cboGloss60 = new DevExpress.XtraEditors.CheckEdit();
            this.cboGloss85 = new DevExpress.XtraEditors.CheckEdit();
            this.panelControlMain = new DevExpress.XtraEditors.PanelControl();
            this.gridControlSample = new DevExpress.XtraGrid.GridControl();
            this.gridViewSample = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.popupMenuSample = new DevExpress.XtraBars.PopupMenu(this.components);
            this.popupMenuStandard = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).BeginInit();
            this.dockPanelProjectInformation.SuspendLayout();
            this.controlContainerTree.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeProject)).BeginInit();
            this.dockPanelStandData.SuspendLayout();
            this.ControlContainer_Standard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStandard)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStandard)).BeginInit();
            this.dockPanelGlossCurve.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chartCurve)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            this.fnlCurveTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboChartType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGloss20.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGloss60.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGloss85.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).BeginInit();
            this.panelControlMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuStandard)).BeginInit();
            this.SuspendLayout();
            // 
            // dockManagerMain
            // 
            this.dockManagerMain.AutoHideSpeed = 50;
            this.dockManagerMain.Form = this;
            this.dockManagerMain.MenuManager = this.barManagerMain;
            this.dockManagerMain.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanelProjectInformation,
            this.dockPanelStandData,
            this.dockPanelGlossCurve});
            this.dockManagerMain.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane",
            "DevExpress.XtraBars.TabFormControl",
            "DevExpress.XtraBars.FluentDesignSystem.FluentDesignFormControl"});
            // 
            // barManagerMain
            // 
            this.barManagerMain.AllowCustomization = false;
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barToolBar,
            this.barMenu,
            this.barStatus});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.DockManager = this.dockManagerMain;
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ToolNew,
            this.MenuSetup,
            this.ToolMeasureStandard,
            this.ToolMeasureSample,
            this.barButtonItemSaveSampleToLocal,
            this.barButtonItemSaveSampleToCloud,
            this.barButtonItemDeleteSample,
            this.ToolSave,
            this.ToolPrint,
            this.ToolZeroCalibration,
            this.ToolWhiteCalibration,
            this.ToolLocal,
            this.barButtonItemStandardSaveToLocal,
            this.barButtonItemStandardDelete,
            this.ToolOpen,
            this.ToolSetAsStandard,
            this.MenuFile,
            this.MenuFileNew,
            this.MenuFileOpen,
            this.MenuFileSave,
            this.MenuFileSaveAs,
            this.MenuFileExit,
            this.MenuSetupDeviceSetup,
            this.MenuSetupDisplaySetup,
            this.MenuSetupToleranceSetup,
            this.MenuSetupEnterTarget,
            this.MenuSetupMeasureSetup,
            this.MenuOperation,
            this.MenuDataTran,
            this.MenuWindows,
            this.MenuOperationMeasureTarget,
            this.MenuOperationMeasureSample,
            this.MenuDataDownloadTarget,
            this.MenuHelperAbout,
            this.StatusState,
            this.StatusTemperature,
            this.StatusHumidity,
            this.StatusMeasureCaliber,
            this.StatusTestModel,
            this.StatusInstrumentModel,
            this.StatusDeviceConnection,
            this.StatusSpring1,
            this.StatusSpring2,
            this.MenuFilePrint,
            this.MenuFilePrintSet,
            this.ToolCloud,
            this.barButtonItemStandardSaveToCloud,
            this.MenuSetupDeviceConnection,
            this.MenuLanguage,
            this.barButtonItemDownloadToDevice,
            this.barButtonItemDownloadToDevice2,
            this.MenuDataFromDevice,
            this.barButtonItemStandardRenameRemark,
            this.barButtonItemRenameRemark,
            this.ToolSaveas,
            this.barButtonItemStandard_SetTolerance,
            this.MenuDataTargetToDevice,
            this.MenuOperationTargetDataSetup,
            this.MenuOperationCalibration,
            this.MenuHelper});
            this.barManagerMain.MainMenu = this.barMenu;
            this.barManagerMain.MaxItemId = 212;
            this.barManagerMain.StatusBar = this.barStatus;
            // 
            // barToolBar
            // 
            this.barToolBar.BarAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
            this.barToolBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.barToolBar.BarName = "Tools";
            this.barToolBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barToolBar.DockCol = 0;
            this.barToolBar.DockRow = 1;
            this.barToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolSaveas),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolPrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolLocal, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolWhiteCalibration, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolZeroCalibration, true),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ToolMeasureStandard, DevExpress.XtraBars.BarItemPaintStyle.Standard),
            new DevExpress.XtraBars.LinkPersistInfo(DevExpress.XtraBars.BarLinkUserDefines.PaintStyle, this.ToolMeasureSample, DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph)});
            this.barToolBar.OptionsBar.AllowQuickCustomization = false;
            this.barToolBar.OptionsBar.DisableClose = true;
            this.barToolBar.OptionsBar.DisableCustomization = true;
            this.barToolBar.OptionsBar.DrawBorder = false;
            this.barToolBar.OptionsBar.DrawDragBorder = false;
            resources.ApplyResources(this.barToolBar, "barToolBar");
            // 
            // ToolNew
            // 
            resources.ApplyResources(this.ToolNew, "ToolNew");
            this.ToolNew.Id = 0;
            this.ToolNew.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolNew.ImageOptions.Image")));
            this.ToolNew.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolNew.ImageOptions.ImageIndex")));
            this.ToolNew.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolNew.ImageOptions.LargeImage")));
            this.ToolNew.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolNew.ImageOptions.LargeImageIndex")));
            this.ToolNew.Name = "ToolNew";
            this.ToolNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolNew_ItemClick);
            // 
            // ToolOpen
            // 
            this.ToolOpen.ActAsDropDown = true;
            resources.ApplyResources(this.ToolOpen, "ToolOpen");
            this.ToolOpen.Id = 48;
            this.ToolOpen.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolOpen.ImageOptions.ImageIndex")));
            this.ToolOpen.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolOpen.ImageOptions.LargeImage")));
            this.ToolOpen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolOpen.ImageOptions.LargeImageIndex")));
            this.ToolOpen.Name = "ToolOpen";
            this.ToolOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolOpen_ItemClick);
            // 
            // ToolSave
            // 
            this.ToolSave.ActAsDropDown = true;
            resources.ApplyResources(this.ToolSave, "ToolSave");
            this.ToolSave.Id = 19;
            this.ToolSave.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolSave.ImageOptions.Image")));
            this.ToolSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolSave.ImageOptions.ImageIndex")));
            this.ToolSave.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolSave.ImageOptions.LargeImage")));
            this.ToolSave.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolSave.ImageOptions.LargeImageIndex")));
            this.ToolSave.Name = "ToolSave";
            this.ToolSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSave_ItemClick);
            // 
            // ToolSaveas
            // 
            resources.ApplyResources(this.ToolSaveas, "ToolSaveas");
            this.ToolSaveas.Id = 203;
            this.ToolSaveas.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolSaveas.ImageOptions.Image")));
            this.ToolSaveas.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolSaveas.ImageOptions.ImageIndex")));
            this.ToolSaveas.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolSaveas.ImageOptions.LargeImage")));
            this.ToolSaveas.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolSaveas.ImageOptions.LargeImageIndex")));
            this.ToolSaveas.Name = "ToolSaveas";
            this.ToolSaveas.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSaveas_ItemClick);
            // 
            // ToolPrint
            // 
            this.ToolPrint.ActAsDropDown = true;
            resources.ApplyResources(this.ToolPrint, "ToolPrint");
            this.ToolPrint.DropDownControl = this.popupMenuPrint;
            this.ToolPrint.Id = 20;
            this.ToolPrint.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolPrint.ImageOptions.Image")));
            this.ToolPrint.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolPrint.ImageOptions.ImageIndex")));
            this.ToolPrint.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolPrint.ImageOptions.LargeImage")));
            this.ToolPrint.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolPrint.ImageOptions.LargeImageIndex")));
            this.ToolPrint.Name = "ToolPrint";
            this.ToolPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolPrint_ItemClick);
            // 
            // popupMenuPrint
            // 
            this.popupMenuPrint.Manager = this.barManagerMain;
            this.popupMenuPrint.Name = "popupMenuPrint";
            // 
            // ToolLocal
            // 
            resources.ApplyResources(this.ToolLocal, "ToolLocal");
            this.ToolLocal.Id = 23;
            this.ToolLocal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolLocal.ImageOptions.Image")));
            this.ToolLocal.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolLocal.ImageOptions.ImageIndex")));
            this.ToolLocal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolLocal.ImageOptions.LargeImage")));
            this.ToolLocal.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolLocal.ImageOptions.LargeImageIndex")));
            this.ToolLocal.Name = "ToolLocal";
            this.ToolLocal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolLocal_ItemClick);
            // 
            // ToolWhiteCalibration
            // 
            resources.ApplyResources(this.ToolWhiteCalibration, "ToolWhiteCalibration");
            this.ToolWhiteCalibration.Id = 22;
            this.ToolWhiteCalibration.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolWhiteCalibration.ImageOptions.Image")));
            this.ToolWhiteCalibration.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolWhiteCalibration.ImageOptions.ImageIndex")));
            this.ToolWhiteCalibration.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolWhiteCalibration.ImageOptions.LargeImage")));
            this.ToolWhiteCalibration.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolWhiteCalibration.ImageOptions.LargeImageIndex")));
            this.ToolWhiteCalibration.Name = "ToolWhiteCalibration";
            this.ToolWhiteCalibration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolWhiteCalibration_ItemClick);
            // 
            // ToolZeroCalibration
            // 
            resources.ApplyResources(this.ToolZeroCalibration, "ToolZeroCalibration");
            this.ToolZeroCalibration.Id = 21;
            this.ToolZeroCalibration.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolZeroCalibration.ImageOptions.Image")));
            this.ToolZeroCalibration.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolZeroCalibration.ImageOptions.ImageIndex")));
            this.ToolZeroCalibration.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolZeroCalibration.ImageOptions.LargeImage")));
            this.ToolZeroCalibration.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolZeroCalibration.ImageOptions.LargeImageIndex")));
            this.ToolZeroCalibration.Name = "ToolZeroCalibration";
            this.ToolZeroCalibration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolZeroCalibration_ItemClick);
            // 
            // ToolMeasureStandard
            // 
            resources.ApplyResources(this.ToolMeasureStandard, "ToolMeasureStandard");
            this.ToolMeasureStandard.Id = 6;
            this.ToolMeasureStandard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolMeasureStandard.ImageOptions.Image")));
            this.ToolMeasureStandard.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolMeasureStandard.ImageOptions.ImageIndex")));
            this.ToolMeasureStandard.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolMeasureStandard.ImageOptions.LargeImage")));
            this.ToolMeasureStandard.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolMeasureStandard.ImageOptions.LargeImageIndex")));
            this.ToolMeasureStandard.Name = "ToolMeasureStandard";
            this.ToolMeasureStandard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolMeasureStandard_ItemClick);
            // 
            // ToolMeasureSample
            // 
            resources.ApplyResources(this.ToolMeasureSample, "ToolMeasureSample");
            this.ToolMeasureSample.Id = 7;
            this.ToolMeasureSample.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolMeasureSample.ImageOptions.Image")));
            this.ToolMeasureSample.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolMeasureSample.ImageOptions.ImageIndex")));
            this.ToolMeasureSample.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolMeasureSample.ImageOptions.LargeImage")));
            this.ToolMeasureSample.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolMeasureSample.ImageOptions.LargeImageIndex")));
            this.ToolMeasureSample.Name = "ToolMeasureSample";
            this.ToolMeasureSample.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolMeasureSample_ItemClick);
            // 
            // barMenu
            // 
            this.barMenu.BarAppearance.Normal.Options.UseBackColor = true;
            this.barMenu.BarName = "Main menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuOperation),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDataTran),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuWindows),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuHelper)});
            this.barMenu.OptionsBar.DrawBorder = false;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMenu, "barMenu");
            // 
            // MenuFile
            // 
            resources.ApplyResources(this.MenuFile, "MenuFile");
            this.MenuFile.Id = 67;
            this.MenuFile.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuFile.ImageOptions.ImageIndex")));
            this.MenuFile.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuFile.ImageOptions.LargeImageIndex")));
            this.MenuFile.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFileNew),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFileOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFileSave),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFileSaveAs),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFilePrint, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFileExit, true)});
            this.MenuFile.Name = "MenuFile";
            // 
            // MenuFileNew
            // 
            resources.ApplyResources(this.MenuFileNew, "MenuFileNew");
            this.MenuFileNew.Id = 69;
            this.MenuFileNew.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuFileNew.ImageOptions.ImageIndex")));
            this.MenuFileNew.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuFileNew.ImageOptions.LargeImageIndex")));
            this.MenuFileNew.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N));
            this.MenuFileNew.Name = "MenuFileNew";
            this.MenuFileNew.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.MenuFileNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolNew_ItemClick);
            // 
            // MenuFileOpen
            // 
            resources.ApplyResources(this.MenuFileOpen, "MenuFileOpen");
            this.MenuFileOpen.Id = 70;
            this.MenuFileOpen.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuFileOpen.ImageOptions.ImageIndex")));
            this.MenuFileOpen.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuFileOpen.ImageOptions.LargeImageIndex")));
            this.MenuFileOpen.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O));
            this.MenuFileOpen.Name = "MenuFileOpen";
            this.MenuFileOpen.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.MenuFileOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolOpen_ItemClick);
            // 
            // MenuFileSave
            // 
            resources.ApplyResources(this.MenuFileSave, "MenuFileSave");
            this.MenuFileSave.Id = 71;
            this.MenuFileSave.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuFileSave.ImageOptions.ImageIndex")));
            this.MenuFileSave.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuFileSave.ImageOptions.LargeImageIndex")));
            this.MenuFileSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.MenuFileSave.Name = "MenuFileSave";
            this.MenuFileSave.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.MenuFileSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSave_ItemClick);
            // 
            // MenuFileSaveAs
            // 
            resources.ApplyResources(this.MenuFileSaveAs, "MenuFileSaveAs");
            this.MenuFileSaveAs.Id = 72;
            this.MenuFileSaveAs.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuFileSaveAs.ImageOptions.ImageIndex")));
            this.MenuFileSaveAs.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuFileSaveAs.ImageOptions.LargeImageIndex")));
            this.MenuFileSaveAs.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
            this.MenuFileSaveAs.Name = "MenuFileSaveAs";
            this.MenuFileSaveAs.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.MenuFileSaveAs.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSaveas_ItemClick);
            // 
            // MenuFilePrint
            // 
            resources.ApplyResources(this.MenuFilePrint, "MenuFilePrint");
            this.MenuFilePrint.Id = 155;
            this.MenuFilePrint.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuFilePrint.ImageOptions.ImageIndex")));
            this.MenuFilePrint.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuFilePrint.ImageOptions.LargeImageIndex")));
            this.MenuFilePrint.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P));
            this.MenuFilePrint.Name = "MenuFilePrint";
            this.MenuFilePrint.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.MenuFilePrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolPrint_ItemClick);
            // 
            // MenuFileExit
            // 
            resources.ApplyResources(this.MenuFileExit, "MenuFileExit");
            this.MenuFileExit.Id = 74;
            this.MenuFileExit.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuFileExit.ImageOptions.ImageIndex")));
            this.MenuFileExit.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuFileExit.ImageOptions.LargeImageIndex")));
            this.MenuFileExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.X));
            this.MenuFileExit.Name = "MenuFileExit";
            this.MenuFileExit.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.MenuFileExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFileExit_ItemClick);
            // 
            // MenuSetup
            // 
            resources.ApplyResources(this.MenuSetup, "MenuSetup");
            this.MenuSetup.Id = 2;
            this.MenuSetup.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuSetup.ImageOptions.ImageIndex")));
            this.MenuSetup.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuSetup.ImageOptions.LargeImageIndex")));
            this.MenuSetup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSetupDeviceConnection),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSetupDeviceSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSetupMeasureSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSetupToleranceSetup),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuFilePrintSet)});
            this.MenuSetup.Name = "MenuSetup";
            // 
            // MenuSetupDeviceConnection
            // 
            resources.ApplyResources(this.MenuSetupDeviceConnection, "MenuSetupDeviceConnection");
            this.MenuSetupDeviceConnection.Id = 190;
            this.MenuSetupDeviceConnection.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuSetupDeviceConnection.ImageOptions.ImageIndex")));
            this.MenuSetupDeviceConnection.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuSetupDeviceConnection.ImageOptions.LargeImageIndex")));
            this.MenuSetupDeviceConnection.Name = "MenuSetupDeviceConnection";
            this.MenuSetupDeviceConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSetupDeviceConnection_ItemClick);
            // 
            // MenuSetupDeviceSetup
            // 
            resources.ApplyResources(this.MenuSetupDeviceSetup, "MenuSetupDeviceSetup");
            this.MenuSetupDeviceSetup.Id = 76;
            this.MenuSetupDeviceSetup.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuSetupDeviceSetup.ImageOptions.ImageIndex")));
            this.MenuSetupDeviceSetup.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuSetupDeviceSetup.ImageOptions.LargeImageIndex")));
            this.MenuSetupDeviceSetup.Name = "MenuSetupDeviceSetup";
            this.MenuSetupDeviceSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSetupDeviceSetup_ItemClick);
            // 
            // MenuSetupMeasureSetup
            // 
            resources.ApplyResources(this.MenuSetupMeasureSetup, "MenuSetupMeasureSetup");
            this.MenuSetupMeasureSetup.Id = 80;
            this.MenuSetupMeasureSetup.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuSetupMeasureSetup.ImageOptions.ImageIndex")));
            this.MenuSetupMeasureSetup.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuSetupMeasureSetup.ImageOptions.LargeImageIndex")));
            this.MenuSetupMeasureSetup.Name = "MenuSetupMeasureSetup";
            this.MenuSetupMeasureSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSetupMeasureSetup_ItemClick);
            // 
            // MenuSetupToleranceSetup
            // 
            resources.ApplyResources(this.MenuSetupToleranceSetup, "MenuSetupToleranceSetup");
            this.MenuSetupToleranceSetup.Id = 78;
            this.MenuSetupToleranceSetup.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuSetupToleranceSetup.ImageOptions.ImageIndex")));
            this.MenuSetupToleranceSetup.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuSetupToleranceSetup.ImageOptions.LargeImageIndex")));
            this.MenuSetupToleranceSetup.Name = "MenuSetupToleranceSetup";
            this.MenuSetupToleranceSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSetupToleranceSetup_ItemClick);
            // 
            // MenuFilePrintSet
            // 
            resources.ApplyResources(this.MenuFilePrintSet, "MenuFilePrintSet");
            this.MenuFilePrintSet.Id = 156;
            this.MenuFilePrintSet.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuFilePrintSet.ImageOptions.ImageIndex")));
            this.MenuFilePrintSet.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuFilePrintSet.ImageOptions.LargeImageIndex")));
            this.MenuFilePrintSet.Name = "MenuFilePrintSet";
            this.MenuFilePrintSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuFilePrintSet_ItemClick);
            // 
            // MenuOperation
            // 
            resources.ApplyResources(this.MenuOperation, "MenuOperation");
            this.MenuOperation.Id = 90;
            this.MenuOperation.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuOperation.ImageOptions.ImageIndex")));
            this.MenuOperation.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuOperation.ImageOptions.LargeImageIndex")));
            this.MenuOperation.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuOperationMeasureTarget),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuOperationMeasureSample),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuOperationCalibration),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuSetupEnterTarget),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuOperationTargetDataSetup)});
            this.MenuOperation.Name = "MenuOperation";
            // 
            // MenuOperationMeasureTarget
            // 
            resources.ApplyResources(this.MenuOperationMeasureTarget, "MenuOperationMeasureTarget");
            this.MenuOperationMeasureTarget.Id = 97;
            this.MenuOperationMeasureTarget.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuOperationMeasureTarget.ImageOptions.ImageIndex")));
            this.MenuOperationMeasureTarget.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuOperationMeasureTarget.ImageOptions.LargeImageIndex")));
            this.MenuOperationMeasureTarget.Name = "MenuOperationMeasureTarget";
            this.MenuOperationMeasureTarget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolMeasureStandard_ItemClick);
            // 
            // MenuOperationMeasureSample
            // 
            resources.ApplyResources(this.MenuOperationMeasureSample, "MenuOperationMeasureSample");
            this.MenuOperationMeasureSample.Id = 98;
            this.MenuOperationMeasureSample.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuOperationMeasureSample.ImageOptions.ImageIndex")));
            this.MenuOperationMeasureSample.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuOperationMeasureSample.ImageOptions.LargeImageIndex")));
            this.MenuOperationMeasureSample.Name = "MenuOperationMeasureSample";
            this.MenuOperationMeasureSample.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolMeasureSample_ItemClick);
            // 
            // MenuOperationCalibration
            // 
            resources.ApplyResources(this.MenuOperationCalibration, "MenuOperationCalibration");
            this.MenuOperationCalibration.Id = 209;
            this.MenuOperationCalibration.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuOperationCalibration.ImageOptions.ImageIndex")));
            this.MenuOperationCalibration.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuOperationCalibration.ImageOptions.LargeImageIndex")));
            this.MenuOperationCalibration.Name = "MenuOperationCalibration";
            this.MenuOperationCalibration.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOperationCalibration_ItemClick);
            // 
            // MenuSetupEnterTarget
            // 
            resources.ApplyResources(this.MenuSetupEnterTarget, "MenuSetupEnterTarget");
            this.MenuSetupEnterTarget.Id = 79;
            this.MenuSetupEnterTarget.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuSetupEnterTarget.ImageOptions.ImageIndex")));
            this.MenuSetupEnterTarget.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuSetupEnterTarget.ImageOptions.LargeImageIndex")));
            this.MenuSetupEnterTarget.Name = "MenuSetupEnterTarget";
            this.MenuSetupEnterTarget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSetupEnterTarget_ItemClick);
            // 
            // MenuOperationTargetDataSetup
            // 
            resources.ApplyResources(this.MenuOperationTargetDataSetup, "MenuOperationTargetDataSetup");
            this.MenuOperationTargetDataSetup.Id = 206;
            this.MenuOperationTargetDataSetup.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuOperationTargetDataSetup.ImageOptions.ImageIndex")));
            this.MenuOperationTargetDataSetup.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuOperationTargetDataSetup.ImageOptions.LargeImageIndex")));
            this.MenuOperationTargetDataSetup.Name = "MenuOperationTargetDataSetup";
            this.MenuOperationTargetDataSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuOperationTargetDataSetup_ItemClick);
            // 
            // MenuDataTran
            // 
            resources.ApplyResources(this.MenuDataTran, "MenuDataTran");
            this.MenuDataTran.Id = 91;
            this.MenuDataTran.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuDataTran.ImageOptions.ImageIndex")));
            this.MenuDataTran.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuDataTran.ImageOptions.LargeImageIndex")));
            this.MenuDataTran.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDataDownloadTarget),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDataTargetToDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuDataFromDevice)});
            this.MenuDataTran.Name = "MenuDataTran";
            // 
            // MenuDataDownloadTarget
            // 
            resources.ApplyResources(this.MenuDataDownloadTarget, "MenuDataDownloadTarget");
            this.MenuDataDownloadTarget.Id = 103;
            this.MenuDataDownloadTarget.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuDataDownloadTarget.ImageOptions.ImageIndex")));
            this.MenuDataDownloadTarget.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuDataDownloadTarget.ImageOptions.LargeImageIndex")));
            this.MenuDataDownloadTarget.Name = "MenuDataDownloadTarget";
            this.MenuDataDownloadTarget.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDataDownloadTarget_ItemClick);
            // 
            // MenuDataTargetToDevice
            // 
            resources.ApplyResources(this.MenuDataTargetToDevice, "MenuDataTargetToDevice");
            this.MenuDataTargetToDevice.Id = 205;
            this.MenuDataTargetToDevice.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuDataTargetToDevice.ImageOptions.ImageIndex")));
            this.MenuDataTargetToDevice.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuDataTargetToDevice.ImageOptions.LargeImageIndex")));
            this.MenuDataTargetToDevice.Name = "MenuDataTargetToDevice";
            this.MenuDataTargetToDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDataTargetToDevice_ItemClick);
            // 
            // MenuDataFromDevice
            // 
            resources.ApplyResources(this.MenuDataFromDevice, "MenuDataFromDevice");
            this.MenuDataFromDevice.Id = 200;
            this.MenuDataFromDevice.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuDataFromDevice.ImageOptions.ImageIndex")));
            this.MenuDataFromDevice.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuDataFromDevice.ImageOptions.LargeImageIndex")));
            this.MenuDataFromDevice.Name = "MenuDataFromDevice";
            this.MenuDataFromDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuDataFromDevice_ItemClick);
            // 
            // MenuWindows
            // 
            resources.ApplyResources(this.MenuWindows, "MenuWindows");
            this.MenuWindows.Id = 92;
            this.MenuWindows.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuWindows.ImageOptions.ImageIndex")));
            this.MenuWindows.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuWindows.ImageOptions.LargeImageIndex")));
            this.MenuWindows.Name = "MenuWindows";
            // 
            // MenuHelper
            // 
            resources.ApplyResources(this.MenuHelper, "MenuHelper");
            this.MenuHelper.Id = 211;
            this.MenuHelper.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuHelper.ImageOptions.ImageIndex")));
            this.MenuHelper.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuHelper.ImageOptions.LargeImageIndex")));
            this.MenuHelper.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuHelperAbout),
            new DevExpress.XtraBars.LinkPersistInfo(this.MenuLanguage, true)});
            this.MenuHelper.Name = "MenuHelper";
            // 
            // MenuHelperAbout
            // 
            resources.ApplyResources(this.MenuHelperAbout, "MenuHelperAbout");
            this.MenuHelperAbout.Id = 126;
            this.MenuHelperAbout.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuHelperAbout.ImageOptions.ImageIndex")));
            this.MenuHelperAbout.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuHelperAbout.ImageOptions.LargeImageIndex")));
            this.MenuHelperAbout.Name = "MenuHelperAbout";
            this.MenuHelperAbout.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuHelperAbout_ItemClick);
            // 
            // MenuLanguage
            // 
            resources.ApplyResources(this.MenuLanguage, "MenuLanguage");
            this.MenuLanguage.Id = 191;
            this.MenuLanguage.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuLanguage.ImageOptions.ImageIndex")));
            this.MenuLanguage.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuLanguage.ImageOptions.LargeImageIndex")));
            this.MenuLanguage.Name = "MenuLanguage";
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusState),
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusSpring1),
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusInstrumentModel),
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusSpring2),
            new DevExpress.XtraBars.LinkPersistInfo(this.StatusDeviceConnection)});
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barStatus, "barStatus");
            // 
            // StatusState
            // 
            resources.ApplyResources(this.StatusState, "StatusState");
            this.StatusState.Id = 133;
            this.StatusState.ImageOptions.ImageIndex = ((int)(resources.GetObject("StatusState.ImageOptions.ImageIndex")));
            this.StatusState.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("StatusState.ImageOptions.LargeImageIndex")));
            this.StatusState.Name = "StatusState";
            // 
            // StatusSpring1
            // 
            this.StatusSpring1.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.StatusSpring1.Id = 141;
            this.StatusSpring1.ImageOptions.ImageIndex = ((int)(resources.GetObject("StatusSpring1.ImageOptions.ImageIndex")));
            this.StatusSpring1.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("StatusSpring1.ImageOptions.LargeImageIndex")));
            this.StatusSpring1.Name = "StatusSpring1";
            // 
            // StatusInstrumentModel
            // 
            resources.ApplyResources(this.StatusInstrumentModel, "StatusInstrumentModel");
            this.StatusInstrumentModel.Id = 138;
            this.StatusInstrumentModel.ImageOptions.ImageIndex = ((int)(resources.GetObject("StatusInstrumentModel.ImageOptions.ImageIndex")));
            this.StatusInstrumentModel.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("StatusInstrumentModel.ImageOptions.LargeImageIndex")));
            this.StatusInstrumentModel.Name = "StatusInstrumentModel";
            this.StatusInstrumentModel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // StatusSpring2
            // 
            this.StatusSpring2.AutoSize = DevExpress.XtraBars.BarStaticItemSize.Spring;
            this.StatusSpring2.Id = 143;
            this.StatusSpring2.ImageOptions.ImageIndex = ((int)(resources.GetObject("StatusSpring2.ImageOptions.ImageIndex")));
            this.StatusSpring2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("StatusSpring2.ImageOptions.LargeImageIndex")));
            this.StatusSpring2.Name = "StatusSpring2";
            // 
            // StatusDeviceConnection
            // 
            resources.ApplyResources(this.StatusDeviceConnection, "StatusDeviceConnection");
            this.StatusDeviceConnection.Id = 139;
            this.StatusDeviceConnection.ImageOptions.ImageIndex = ((int)(resources.GetObject("StatusDeviceConnection.ImageOptions.ImageIndex")));
            this.StatusDeviceConnection.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("StatusDeviceConnection.ImageOptions.LargeImageIndex")));
            this.StatusDeviceConnection.Name = "StatusDeviceConnection";
            this.StatusDeviceConnection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.MenuSetupDeviceConnection_ItemClick);
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Manager = this.barManagerMain;
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Manager = this.barManagerMain;
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Manager = this.barManagerMain;
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Manager = this.barManagerMain;
            // 
            // barButtonItemSaveSampleToLocal
            // 
            resources.ApplyResources(this.barButtonItemSaveSampleToLocal, "barButtonItemSaveSampleToLocal");
            this.barButtonItemSaveSampleToLocal.Id = 16;
            this.barButtonItemSaveSampleToLocal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSaveSampleToLocal.ImageOptions.Image")));
            this.barButtonItemSaveSampleToLocal.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSaveSampleToLocal.ImageOptions.ImageIndex")));
            this.barButtonItemSaveSampleToLocal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSaveSampleToLocal.ImageOptions.LargeImage")));
            this.barButtonItemSaveSampleToLocal.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemSaveSampleToLocal.ImageOptions.LargeImageIndex")));
            this.barButtonItemSaveSampleToLocal.Name = "barButtonItemSaveSampleToLocal";
            this.barButtonItemSaveSampleToLocal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemSaveSampleToLocal_ItemClick);
            // 
            // barButtonItemSaveSampleToCloud
            // 
            resources.ApplyResources(this.barButtonItemSaveSampleToCloud, "barButtonItemSaveSampleToCloud");
            this.barButtonItemSaveSampleToCloud.Id = 179;
            this.barButtonItemSaveSampleToCloud.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemSaveSampleToCloud.ImageOptions.Image")));
            this.barButtonItemSaveSampleToCloud.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemSaveSampleToCloud.ImageOptions.ImageIndex")));
            this.barButtonItemSaveSampleToCloud.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemSaveSampleToCloud.ImageOptions.LargeImage")));
            this.barButtonItemSaveSampleToCloud.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemSaveSampleToCloud.ImageOptions.LargeImageIndex")));
            this.barButtonItemSaveSampleToCloud.Name = "barButtonItemSaveSampleToCloud";
            // 
            // barButtonItemDeleteSample
            // 
            resources.ApplyResources(this.barButtonItemDeleteSample, "barButtonItemDeleteSample");
            this.barButtonItemDeleteSample.Id = 17;
            this.barButtonItemDeleteSample.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDeleteSample.ImageOptions.Image")));
            this.barButtonItemDeleteSample.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDeleteSample.ImageOptions.ImageIndex")));
            this.barButtonItemDeleteSample.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDeleteSample.ImageOptions.LargeImage")));
            this.barButtonItemDeleteSample.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDeleteSample.ImageOptions.LargeImageIndex")));
            this.barButtonItemDeleteSample.Name = "barButtonItemDeleteSample";
            this.barButtonItemDeleteSample.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDeleteSample_ItemClick);
            // 
            // barButtonItemStandardSaveToLocal
            // 
            resources.ApplyResources(this.barButtonItemStandardSaveToLocal, "barButtonItemStandardSaveToLocal");
            this.barButtonItemStandardSaveToLocal.Id = 37;
            this.barButtonItemStandardSaveToLocal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemStandardSaveToLocal.ImageOptions.Image")));
            this.barButtonItemStandardSaveToLocal.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemStandardSaveToLocal.ImageOptions.ImageIndex")));
            this.barButtonItemStandardSaveToLocal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemStandardSaveToLocal.ImageOptions.LargeImage")));
            this.barButtonItemStandardSaveToLocal.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemStandardSaveToLocal.ImageOptions.LargeImageIndex")));
            this.barButtonItemStandardSaveToLocal.Name = "barButtonItemStandardSaveToLocal";
            this.barButtonItemStandardSaveToLocal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStandardSaveToLocal_ItemClick);
            // 
            // barButtonItemStandardDelete
            // 
            resources.ApplyResources(this.barButtonItemStandardDelete, "barButtonItemStandardDelete");
            this.barButtonItemStandardDelete.Id = 39;
            this.barButtonItemStandardDelete.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemStandardDelete.ImageOptions.ImageIndex")));
            this.barButtonItemStandardDelete.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemStandardDelete.ImageOptions.LargeImage")));
            this.barButtonItemStandardDelete.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemStandardDelete.ImageOptions.LargeImageIndex")));
            this.barButtonItemStandardDelete.Name = "barButtonItemStandardDelete";
            this.barButtonItemStandardDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStandardDelete_ItemClick);
            // 
            // ToolSetAsStandard
            // 
            resources.ApplyResources(this.ToolSetAsStandard, "ToolSetAsStandard");
            this.ToolSetAsStandard.Id = 49;
            this.ToolSetAsStandard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolSetAsStandard.ImageOptions.Image")));
            this.ToolSetAsStandard.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolSetAsStandard.ImageOptions.ImageIndex")));
            this.ToolSetAsStandard.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolSetAsStandard.ImageOptions.LargeImage")));
            this.ToolSetAsStandard.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolSetAsStandard.ImageOptions.LargeImageIndex")));
            this.ToolSetAsStandard.ItemAppearance.Disabled.BackColor = System.Drawing.Color.White;
            this.ToolSetAsStandard.ItemAppearance.Disabled.Options.UseBackColor = true;
            this.ToolSetAsStandard.Name = "ToolSetAsStandard";
            this.ToolSetAsStandard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSetAsStandard_ItemClick);
            // 
            // MenuSetupDisplaySetup
            // 
            resources.ApplyResources(this.MenuSetupDisplaySetup, "MenuSetupDisplaySetup");
            this.MenuSetupDisplaySetup.Id = 77;
            this.MenuSetupDisplaySetup.ImageOptions.ImageIndex = ((int)(resources.GetObject("MenuSetupDisplaySetup.ImageOptions.ImageIndex")));
            this.MenuSetupDisplaySetup.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("MenuSetupDisplaySetup.ImageOptions.LargeImageIndex")));
            this.MenuSetupDisplaySetup.Name = "MenuSetupDisplaySetup";
            // 
            // StatusTemperature
            // 
            resources.ApplyResources(this.StatusTemperature, "StatusTemperature");
            this.StatusTemperature.Id = 134;
            this.StatusTemperature.ImageOptions.ImageIndex = ((int)(resources.GetObject("StatusTemperature.ImageOptions.ImageIndex")));
            this.StatusTemperature.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("StatusTemperature.ImageOptions.LargeImageIndex")));
            this.StatusTemperature.Name = "StatusTemperature";
            this.StatusTemperature.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // StatusHumidity
            // 
            resources.ApplyResources(this.StatusHumidity, "StatusHumidity");
            this.StatusHumidity.Id = 135;
            this.StatusHumidity.ImageOptions.ImageIndex = ((int)(resources.GetObject("StatusHumidity.ImageOptions.ImageIndex")));
            this.StatusHumidity.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("StatusHumidity.ImageOptions.LargeImageIndex")));
            this.StatusHumidity.Name = "StatusHumidity";
            this.StatusHumidity.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // StatusMeasureCaliber
            // 
            this.StatusMeasureCaliber.Id = 136;
            this.StatusMeasureCaliber.ImageOptions.ImageIndex = ((int)(resources.GetObject("StatusMeasureCaliber.ImageOptions.ImageIndex")));
            this.StatusMeasureCaliber.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("StatusMeasureCaliber.ImageOptions.LargeImageIndex")));
            this.StatusMeasureCaliber.Name = "StatusMeasureCaliber";
            this.StatusMeasureCaliber.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // StatusTestModel
            // 
            resources.ApplyResources(this.StatusTestModel, "StatusTestModel");
            this.StatusTestModel.Id = 137;
            this.StatusTestModel.ImageOptions.ImageIndex = ((int)(resources.GetObject("StatusTestModel.ImageOptions.ImageIndex")));
            this.StatusTestModel.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("StatusTestModel.ImageOptions.LargeImageIndex")));
            this.StatusTestModel.Name = "StatusTestModel";
            this.StatusTestModel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // ToolCloud
            // 
            this.ToolCloud.Id = 176;
            this.ToolCloud.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolCloud.ImageOptions.Image")));
            this.ToolCloud.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolCloud.ImageOptions.ImageIndex")));
            this.ToolCloud.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolCloud.ImageOptions.LargeImage")));
            this.ToolCloud.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolCloud.ImageOptions.LargeImageIndex")));
            this.ToolCloud.Name = "ToolCloud";
            // 
            // barButtonItemStandardSaveToCloud
            // 
            resources.ApplyResources(this.barButtonItemStandardSaveToCloud, "barButtonItemStandardSaveToCloud");
            this.barButtonItemStandardSaveToCloud.Id = 180;
            this.barButtonItemStandardSaveToCloud.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemStandardSaveToCloud.ImageOptions.Image")));
            this.barButtonItemStandardSaveToCloud.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemStandardSaveToCloud.ImageOptions.ImageIndex")));
            this.barButtonItemStandardSaveToCloud.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemStandardSaveToCloud.ImageOptions.LargeImage")));
            this.barButtonItemStandardSaveToCloud.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemStandardSaveToCloud.ImageOptions.LargeImageIndex")));
            this.barButtonItemStandardSaveToCloud.Name = "barButtonItemStandardSaveToCloud";
            // 
            // barButtonItemDownloadToDevice
            // 
            resources.ApplyResources(this.barButtonItemDownloadToDevice, "barButtonItemDownloadToDevice");
            this.barButtonItemDownloadToDevice.Id = 198;
            this.barButtonItemDownloadToDevice.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDownloadToDevice.ImageOptions.Image")));
            this.barButtonItemDownloadToDevice.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDownloadToDevice.ImageOptions.ImageIndex")));
            this.barButtonItemDownloadToDevice.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemDownloadToDevice.ImageOptions.LargeImage")));
            this.barButtonItemDownloadToDevice.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDownloadToDevice.ImageOptions.LargeImageIndex")));
            this.barButtonItemDownloadToDevice.Name = "barButtonItemDownloadToDevice";
            this.barButtonItemDownloadToDevice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDownloadToDevice_ItemClick);
            // 
            // barButtonItemDownloadToDevice2
            // 
            resources.ApplyResources(this.barButtonItemDownloadToDevice2, "barButtonItemDownloadToDevice2");
            this.barButtonItemDownloadToDevice2.Id = 199;
            this.barButtonItemDownloadToDevice2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemDownloadToDevice2.ImageOptions.Image")));
            this.barButtonItemDownloadToDevice2.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemDownloadToDevice2.ImageOptions.ImageIndex")));
            this.barButtonItemDownloadToDevice2.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemDownloadToDevice2.ImageOptions.LargeImageIndex")));
            this.barButtonItemDownloadToDevice2.Name = "barButtonItemDownloadToDevice2";
            this.barButtonItemDownloadToDevice2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemDownloadToDevice2_ItemClick);
            // 
            // barButtonItemStandardRenameRemark
            // 
            resources.ApplyResources(this.barButtonItemStandardRenameRemark, "barButtonItemStandardRenameRemark");
            this.barButtonItemStandardRenameRemark.Id = 201;
            this.barButtonItemStandardRenameRemark.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemStandardRenameRemark.ImageOptions.ImageIndex")));
            this.barButtonItemStandardRenameRemark.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemStandardRenameRemark.ImageOptions.LargeImage")));
            this.barButtonItemStandardRenameRemark.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemStandardRenameRemark.ImageOptions.LargeImageIndex")));
            this.barButtonItemStandardRenameRemark.Name = "barButtonItemStandardRenameRemark";
            this.barButtonItemStandardRenameRemark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemStandardRenameRemark_ItemClick);
            // 
            // barButtonItemRenameRemark
            // 
            resources.ApplyResources(this.barButtonItemRenameRemark, "barButtonItemRenameRemark");
            this.barButtonItemRenameRemark.Id = 202;
            this.barButtonItemRenameRemark.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemRenameRemark.ImageOptions.Image")));
            this.barButtonItemRenameRemark.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemRenameRemark.ImageOptions.ImageIndex")));
            this.barButtonItemRenameRemark.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemRenameRemark.ImageOptions.LargeImageIndex")));
            this.barButtonItemRenameRemark.Name = "barButtonItemRenameRemark";
            this.barButtonItemRenameRemark.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItemRenameRemark_ItemClick);
            // 
            // barButtonItemStandard_SetTolerance
            // 
            resources.ApplyResources(this.barButtonItemStandard_SetTolerance, "barButtonItemStandard_SetTolerance");
            this.barButtonItemStandard_SetTolerance.Id = 204;
            this.barButtonItemStandard_SetTolerance.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barButtonItemStandard_SetTolerance.ImageOptions.Image")));
            this.barButtonItemStandard_SetTolerance.ImageOptions.ImageIndex = ((int)(resources.GetObject("barButtonItemStandard_SetTolerance.ImageOptions.ImageIndex")));
            this.barButtonItemStandard_SetTolerance.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barButtonItemStandard_SetTolerance.ImageOptions.LargeImage")));
            this.barButtonItemStandard_SetTolerance.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barButtonItemStandard_SetTolerance.ImageOptions.LargeImageIndex")));
            this.barButtonItemStandard_SetTolerance.Name = "barButtonItemStandard_SetTolerance";
            // 
            // dockPanelProjectInformation
            // 
            this.dockPanelProjectInformation.Controls.Add(this.controlContainerTree);
            this.dockPanelProjectInformation.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelProjectInformation.ID = new System.Guid("cedcf0e1-afb5-4181-a266-8f4de080d0f0");
            resources.ApplyResources(this.dockPanelProjectInformation, "dockPanelProjectInformation");
            this.dockPanelProjectInformation.Name = "dockPanelProjectInformation";
            this.dockPanelProjectInformation.OriginalSize = new System.Drawing.Size(257, 200);
            // 
            // controlContainerTree
            // 
            this.controlContainerTree.Controls.Add(this.treeProject);
            resources.ApplyResources(this.controlContainerTree, "controlContainerTree");
            this.controlContainerTree.Name = "controlContainerTree";
            // 
            // treeProject
            // 
            this.treeProject.ActiveFilterEnabled = false;
            resources.ApplyResources(this.treeProject, "treeProject");
            this.treeProject.MinWidth = 23;
            this.treeProject.Name = "treeProject";
            this.treeProject.OptionsBehavior.Editable = false;
            this.treeProject.OptionsView.ShowIndicator = false;
            this.treeProject.TreeLevelWidth = 21;
            this.treeProject.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.treeProject_RowClick);
            // 
            // dockPanelStandData
            // 
            this.dockPanelStandData.Controls.Add(this.ControlContainer_Standard);
            this.dockPanelStandData.Dock = DevExpress.XtraBars.Docking.DockingStyle.Top;
            this.dockPanelStandData.FloatSize = new System.Drawing.Size(200, 197);
            this.dockPanelStandData.FloatVertical = true;
            this.dockPanelStandData.ID = new System.Guid("73f85690-865b-400c-929c-141900af2759");
            resources.ApplyResources(this.dockPanelStandData, "dockPanelStandData");
            this.dockPanelStandData.Name = "dockPanelStandData";
            this.dockPanelStandData.OriginalSize = new System.Drawing.Size(555, 202);
            // 
            // ControlContainer_Standard
            // 
            this.ControlContainer_Standard.Controls.Add(this.gridControlStandard);
            resources.ApplyResources(this.ControlContainer_Standard, "ControlContainer_Standard");
            this.ControlContainer_Standard.Name = "ControlContainer_Standard";
            // 
            // gridControlStandard
            // 
            resources.ApplyResources(this.gridControlStandard, "gridControlStandard");
            this.gridControlStandard.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlStandard.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlStandard.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlStandard.EmbeddedNavigator.Anchor")));
            this.gridControlStandard.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlStandard.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlStandard.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlStandard.EmbeddedNavigator.ImeMode")));
            this.gridControlStandard.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlStandard.EmbeddedNavigator.TextLocation")));
            this.gridControlStandard.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlStandard.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlStandard.MainView = this.gridViewStandard;
            this.gridControlStandard.MenuManager = this.barManagerMain;
            this.gridControlStandard.Name = "gridControlStandard";
            this.gridControlStandard.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewStandard});
            // 
            // gridViewStandard
            // 
            this.gridViewStandard.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewStandard.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewStandard.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridViewStandard.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewStandard.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridViewStandard.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewStandard.DetailHeight = 408;
            this.gridViewStandard.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewStandard.GridControl = this.gridControlStandard;
            this.gridViewStandard.Name = "gridViewStandard";
            this.gridViewStandard.OptionsBehavior.Editable = false;
            this.gridViewStandard.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridViewStandard.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewStandard.OptionsCustomization.AllowFilter = false;
            this.gridViewStandard.OptionsCustomization.AllowGroup = false;
            this.gridViewStandard.OptionsDetail.AllowZoomDetail = false;
            this.gridViewStandard.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewStandard.OptionsDetail.ShowDetailTabs = false;
            this.gridViewStandard.OptionsDetail.SmartDetailExpand = false;
            this.gridViewStandard.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewStandard.OptionsSelection.MultiSelect = true;
            this.gridViewStandard.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewStandard.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewStandard.OptionsView.ShowGroupPanel = false;
            this.gridViewStandard.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewStandard_RowClick);
            this.gridViewStandard.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewStandard_RowCellStyle);
            this.gridViewStandard.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewStandard_RowStyle);
            this.gridViewStandard.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewStandard_SelectionChanged);
            this.gridViewStandard.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewStandard_CustomColumnDisplayText);
            this.gridViewStandard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewStandard_KeyDown);
            this.gridViewStandard.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewStandard_MouseUp);
            this.gridViewStandard.MouseEnter += new System.EventHandler(this.gridViewStandard_MouseEnter);
            this.gridViewStandard.MouseLeave += new System.EventHandler(this.gridViewStandard_MouseLeave);
            // 
            // dockPanelGlossCurve
            // 
            this.dockPanelGlossCurve.Controls.Add(this.dockPanel1_Container);
            this.dockPanelGlossCurve.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanelGlossCurve.ID = new System.Guid("a21c6cd0-56fc-4f95-bb5b-323c06f74722");
            resources.ApplyResources(this.dockPanelGlossCurve, "dockPanelGlossCurve");
            this.dockPanelGlossCurve.Name = "dockPanelGlossCurve";
            this.dockPanelGlossCurve.OriginalSize = new System.Drawing.Size(200, 280);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.chartCurve);
            this.dockPanel1_Container.Controls.Add(this.pagingControlMin1);
            this.dockPanel1_Container.Controls.Add(this.fnlCurveTop);
            resources.ApplyResources(this.dockPanel1_Container, "dockPanel1_Container");
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            // 
            // chartCurve
            // 
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            xyDiagram1.EnableAxisXScrolling = true;
            xyDiagram1.EnableAxisXZooming = true;
            xyDiagram1.EnableAxisYScrolling = true;
            xyDiagram1.EnableAxisYZooming = true;
            this.chartCurve.Diagram = xyDiagram1;
            resources.ApplyResources(this.chartCurve, "chartCurve");
            ((DevExpress.XtraCharts.ChartElementNamed)(this.chartCurve.Legend)).Name = "Default Legend";
            this.chartCurve.Name = "chartCurve";
            resources.ApplyResources(series1, "series1");
            series1.View = lineSeriesView1;
            this.chartCurve.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series1};
            // 
            // pagingControlMin1
            // 
            resources.ApplyResources(this.pagingControlMin1, "pagingControlMin1");
            this.pagingControlMin1.Name = "pagingControlMin1";
            pagingConfig1.AllowPageSizeEditable = false;
            pagingConfig1.BeginRowIndex = 0;
            pagingConfig1.CurPageIndex = 1;
            pagingConfig1.EndRowIndex = 0;
            pagingConfig1.PageSize = 0;
            pagingConfig1.TotalCount = 1;
            this.pagingControlMin1.PageInfo = pagingConfig1;
            this.pagingControlMin1.PageChangedEvent += new System.EventHandler<LorvaTix.UserControls.PageInfoArgs>(this.pagingControlMin1_PageChangedEvent);
            // 
            // fnlCurveTop
            // 
            this.fnlCurveTop.Controls.Add(this.lblGloss);
            this.fnlCurveTop.Controls.Add(this.cboChartType);
            this.fnlCurveTop.Controls.Add(this.cboGloss20);
            this.fnlCurveTop.Controls.Add(this.cboGloss60);
            this.fnlCurveTop.Controls.Add(this.cboGloss85);
            resources.ApplyResources(this.fnlCurveTop, "fnlCurveTop");
            this.fnlCurveTop.Name = "fnlCurveTop";
            // 
            // lblGloss
            // 
            resources.ApplyResources(this.lblGloss, "lblGloss");
            this.lblGloss.Name = "lblGloss";
            // 
            // cboChartType
            // 
            resources.ApplyResources(this.cboChartType, "cboChartType");
            this.cboChartType.MenuManager = this.barManagerMain;
            this.cboChartType.Name = "cboChartType";
            this.cboChartType.Properties.AutoHeight = ((bool)(resources.GetObject("cboChartType.Properties.AutoHeight")));
            this.cboChartType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cboChartType.Properties.Buttons"))))});
            this.cboChartType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cboChartType.SelectedIndexChanged += new System.EventHandler(this.cboChartType_SelectedIndexChanged);
            // 
            // cboGloss20
            // 
            resources.ApplyResources(this.cboGloss20, "cboGloss20");
            this.cboGloss20.MenuManager = this.barManagerMain;
            this.cboGloss20.Name = "cboGloss20";
            this.cboGloss20.Properties.AutoHeight = ((bool)(resources.GetObject("cboGloss20.Properties.AutoHeight")));
            this.cboGloss20.Properties.Caption = resources.GetString("cboGloss20.Properties.Caption");
            this.cboGloss20.CheckedChanged += new System.EventHandler(this.cboGloss20_CheckedChanged);
            // 
            // cboGloss60
            // 
            resources.ApplyResources(this.cboGloss60, "cboGloss60");
            this.cboGloss60.MenuManager = this.barManagerMain;
            this.cboGloss60.Name = "cboGloss60";
            this.cboGloss60.Properties.AutoHeight = ((bool)(resources.GetObject("cboGloss60.Properties.AutoHeight")));
            this.cboGloss60.Properties.Caption = resources.GetString("cboGloss60.Properties.Caption");
            this.cboGloss60.CheckedChanged += new System.EventHandler(this.cboGloss20_CheckedChanged);
            // 
            // cboGloss85
            // 
            resources.ApplyResources(this.cboGloss85, "cboGloss85");
            this.cboGloss85.MenuManager = this.barManagerMain;
            this.cboGloss85.Name = "cboGloss85";
            this.cboGloss85.Properties.AutoHeight = ((bool)(resources.GetObject("cboGloss85.Properties.AutoHeight")));
            this.cboGloss85.Properties.Caption = resources.GetString("cboGloss85.Properties.Caption");
            this.cboGloss85.CheckedChanged += new System.EventHandler(this.cboGloss20_CheckedChanged);
            // 
            // panelControlMain
            // 
            this.panelControlMain.Controls.Add(this.gridControlSample);
            resources.ApplyResources(this.panelControlMain, "panelControlMain");
            this.panelControlMain.Name = "panelControlMain";
            // 
            // gridControlSample
            // 
            resources.ApplyResources(this.gridControlSample, "gridControlSample");
            this.gridControlSample.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlSample.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlSample.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlSample.EmbeddedNavigator.Anchor")));
            this.gridControlSample.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlSample.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlSample.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlSample.EmbeddedNavigator.ImeMode")));
            this.gridControlSample.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlSample.EmbeddedNavigator.TextLocation")));
            this.gridControlSample.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlSample.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlSample.MainView = this.gridViewSample;
            this.gridControlSample.MenuManager = this.barManagerMain;
            this.gridControlSample.Name = "gridControlSample";
            this.gridControlSample.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSample});
            // 
            // gridViewSample
            // 
            this.gridViewSample.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewSample.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewSample.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridViewSample.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewSample.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridViewSample.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewSample.DetailHeight = 408;
            this.gridViewSample.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridViewSample.GridControl = this.gridControlSample;
            this.gridViewSample.Name = "gridViewSample";
            this.gridViewSample.OptionsBehavior.Editable = false;
            this.gridViewSample.OptionsBehavior.KeepGroupExpandedOnSorting = false;
            this.gridViewSample.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewSample.OptionsCustomization.AllowFilter = false;
            this.gridViewSample.OptionsCustomization.AllowGroup = false;
            this.gridViewSample.OptionsCustomization.AllowSort = false;
            this.gridViewSample.OptionsDetail.AllowZoomDetail = false;
            this.gridViewSample.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewSample.OptionsDetail.ShowDetailTabs = false;
            this.gridViewSample.OptionsDetail.SmartDetailExpand = false;
            this.gridViewSample.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewSample.OptionsSelection.MultiSelect = true;
            this.gridViewSample.OptionsView.EnableAppearanceEvenRow = true;
            this.gridViewSample.OptionsView.ShowDetailButtons = false;
            this.gridViewSample.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewSample.OptionsView.ShowGroupPanel = false;
            this.gridViewSample.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewSample_RowClick);
            this.gridViewSample.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSample_RowCellStyle);
            this.gridViewSample.RowStyle += new DevExpress.XtraGrid.Views.Grid.RowStyleEventHandler(this.gridViewSample_RowStyle);
            this.gridViewSample.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.gridViewSample_SelectionChanged);
            this.gridViewSample.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewSample_CustomColumnDisplayText);
            this.gridViewSample.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewSample_KeyDown);
            this.gridViewSample.MouseUp += new System.Windows.Forms.MouseEventHandler(this.gridViewSample_MouseUp);
            this.gridViewSample.MouseEnter += new System.EventHandler(this.gridViewSample_MouseEnter);
            this.gridViewSample.MouseLeave += new System.EventHandler(this.gridViewSample_MouseLeave);
            // 
            // popupMenuSample
            // 
            this.popupMenuSample.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemSaveSampleToLocal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDownloadToDevice),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemRenameRemark),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolSetAsStandard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDeleteSample)});
            this.popupMenuSample.Manager = this.barManagerMain;
            this.popupMenuSample.Name = "popupMenuSample";
            // 
            // popupMenuStandard
            // 
            this.popupMenuStandard.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStandardSaveToLocal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemDownloadToDevice2),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStandardRenameRemark),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItemStandardDelete)});
            this.popupMenuStandard.Manager = this.barManagerMain;
            this.popupMenuStandard.Name = "popupMenuStandard";
            // 
            // FormMain
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControlMain);
            this.Controls.Add(this.dockPanelGlossCurve);
            this.Controls.Add(this.dockPanelStandData);
            this.Controls.Add(this.dockPanelProjectInformation);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.DoubleBuffered = true;
            this.KeyPreview = true;
            this.LookAndFeel.SkinName = "";
            this.LookAndFeel.UseDefaultLookAndFeel = false;
            this.Name = "FormMain";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormMain_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.Shown += new System.EventHandler(this.FormMain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.dockManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuPrint)).EndInit();
            this.dockPanelProjectInformation.ResumeLayout(false);
            this.controlContainerTree.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeProject)).EndInit();
            this.dockPanelStandData.ResumeLayout(false);
            this.ControlContainer_Standard.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlStandard)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewStandard)).EndInit();
            this.dockPanelGlossCurve.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartCurve)).EndInit();
            this.fnlCurveTop.ResumeLayout(false);
            this.fnlCurveTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboChartType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGloss20.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGloss60.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboGloss85.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControlMain)).EndInit();
            this.panelControlMain.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenuStandard)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
