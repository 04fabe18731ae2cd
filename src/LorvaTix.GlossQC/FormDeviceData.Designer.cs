namespace LorvaTix.GlossQC
{
    partial class FormDeviceData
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDeviceData));
            this.barManagerMain = new DevExpress.XtraBars.BarManager(this.components);
            this.barToolBar = new DevExpress.XtraBars.Bar();
            this.ToolSaveToFile = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolSaveToLocal = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolSaveToStandard = new DevExpress.XtraBars.BarLargeButtonItem();
            this.ToolRefresh = new DevExpress.XtraBars.BarLargeButtonItem();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barSaveToLocal = new DevExpress.XtraBars.BarButtonItem();
            this.barSaveToStandard = new DevExpress.XtraBars.BarButtonItem();
            this.barMenu = new DevExpress.XtraBars.Bar();
            this.barStatus = new DevExpress.XtraBars.Bar();
            this.popupMenu1 = new DevExpress.XtraBars.PopupMenu(this.components);
            this.sidePanel1 = new DevExpress.XtraEditors.SidePanel();
            this.treeProject = new DevExpress.XtraTreeList.TreeList();
            this.sidePanel2 = new DevExpress.XtraEditors.SidePanel();
            this.gridControlSample = new DevExpress.XtraGrid.GridControl();
            this.gridViewSample = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).BeginInit();
            this.sidePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeProject)).BeginInit();
            this.sidePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSample)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSample)).BeginInit();
            this.SuspendLayout();
            // 
            // barManagerMain
            // 
            this.barManagerMain.AllowCustomization = false;
            this.barManagerMain.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.barToolBar});
            this.barManagerMain.DockControls.Add(this.barDockControlTop);
            this.barManagerMain.DockControls.Add(this.barDockControlBottom);
            this.barManagerMain.DockControls.Add(this.barDockControlLeft);
            this.barManagerMain.DockControls.Add(this.barDockControlRight);
            this.barManagerMain.Form = this;
            this.barManagerMain.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ToolSaveToLocal,
            this.ToolSaveToFile,
            this.barSaveToLocal,
            this.ToolSaveToStandard,
            this.barSaveToStandard,
            this.ToolRefresh});
            this.barManagerMain.MaxItemId = 213;
            // 
            // barToolBar
            // 
            this.barToolBar.BarAppearance.Normal.BackColor = System.Drawing.Color.Transparent;
            this.barToolBar.BarAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("barToolBar.BarAppearance.Normal.FontSizeDelta")));
            this.barToolBar.BarAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barToolBar.BarAppearance.Normal.FontStyleDelta")));
            this.barToolBar.BarAppearance.Normal.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barToolBar.BarAppearance.Normal.GradientMode")));
            this.barToolBar.BarAppearance.Normal.Image = ((System.Drawing.Image)(resources.GetObject("barToolBar.BarAppearance.Normal.Image")));
            this.barToolBar.BarAppearance.Normal.Options.UseBackColor = true;
            this.barToolBar.BarName = "Tools";
            this.barToolBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Top;
            this.barToolBar.DockCol = 0;
            this.barToolBar.DockRow = 0;
            this.barToolBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barToolBar.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolSaveToFile),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolSaveToLocal),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolSaveToStandard),
            new DevExpress.XtraBars.LinkPersistInfo(this.ToolRefresh)});
            this.barToolBar.OptionsBar.AllowQuickCustomization = false;
            this.barToolBar.OptionsBar.DisableClose = true;
            this.barToolBar.OptionsBar.DisableCustomization = true;
            this.barToolBar.OptionsBar.DrawBorder = false;
            this.barToolBar.OptionsBar.DrawDragBorder = false;
            resources.ApplyResources(this.barToolBar, "barToolBar");
            // 
            // ToolSaveToFile
            // 
            resources.ApplyResources(this.ToolSaveToFile, "ToolSaveToFile");
            this.ToolSaveToFile.ActAsDropDown = true;
            this.ToolSaveToFile.Id = 19;
            this.ToolSaveToFile.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolSaveToFile.ImageOptions.Image")));
            this.ToolSaveToFile.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolSaveToFile.ImageOptions.ImageIndex")));
            this.ToolSaveToFile.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolSaveToFile.ImageOptions.LargeImage")));
            this.ToolSaveToFile.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolSaveToFile.ImageOptions.LargeImageIndex")));
            this.ToolSaveToFile.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ToolSaveToFile.ImageOptions.SvgImage")));
            this.ToolSaveToFile.Name = "ToolSaveToFile";
            this.ToolSaveToFile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSaveToFile_ItemClick);
            // 
            // ToolSaveToLocal
            // 
            resources.ApplyResources(this.ToolSaveToLocal, "ToolSaveToLocal");
            this.ToolSaveToLocal.Id = 0;
            this.ToolSaveToLocal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolSaveToLocal.ImageOptions.Image")));
            this.ToolSaveToLocal.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolSaveToLocal.ImageOptions.ImageIndex")));
            this.ToolSaveToLocal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolSaveToLocal.ImageOptions.LargeImage")));
            this.ToolSaveToLocal.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolSaveToLocal.ImageOptions.LargeImageIndex")));
            this.ToolSaveToLocal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ToolSaveToLocal.ImageOptions.SvgImage")));
            this.ToolSaveToLocal.Name = "ToolSaveToLocal";
            this.ToolSaveToLocal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSaveToLocal_ItemClick);
            // 
            // ToolSaveToStandard
            // 
            resources.ApplyResources(this.ToolSaveToStandard, "ToolSaveToStandard");
            this.ToolSaveToStandard.ActAsDropDown = true;
            this.ToolSaveToStandard.Id = 48;
            this.ToolSaveToStandard.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolSaveToStandard.ImageOptions.Image")));
            this.ToolSaveToStandard.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolSaveToStandard.ImageOptions.ImageIndex")));
            this.ToolSaveToStandard.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolSaveToStandard.ImageOptions.LargeImage")));
            this.ToolSaveToStandard.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolSaveToStandard.ImageOptions.LargeImageIndex")));
            this.ToolSaveToStandard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ToolSaveToStandard.ImageOptions.SvgImage")));
            this.ToolSaveToStandard.Name = "ToolSaveToStandard";
            this.ToolSaveToStandard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSaveToStandard_ItemClick);
            // 
            // ToolRefresh
            // 
            resources.ApplyResources(this.ToolRefresh, "ToolRefresh");
            this.ToolRefresh.Id = 212;
            this.ToolRefresh.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("ToolRefresh.ImageOptions.Image")));
            this.ToolRefresh.ImageOptions.ImageIndex = ((int)(resources.GetObject("ToolRefresh.ImageOptions.ImageIndex")));
            this.ToolRefresh.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("ToolRefresh.ImageOptions.LargeImage")));
            this.ToolRefresh.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("ToolRefresh.ImageOptions.LargeImageIndex")));
            this.ToolRefresh.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("ToolRefresh.ImageOptions.SvgImage")));
            this.ToolRefresh.Name = "ToolRefresh";
            this.ToolRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolRefresh_ItemClick);
            // 
            // barDockControlTop
            // 
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            this.barDockControlTop.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlTop.Appearance.FontSizeDelta")));
            this.barDockControlTop.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlTop.Appearance.FontStyleDelta")));
            this.barDockControlTop.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlTop.Appearance.GradientMode")));
            this.barDockControlTop.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlTop.Appearance.Image")));
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Manager = this.barManagerMain;
            // 
            // barDockControlBottom
            // 
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            this.barDockControlBottom.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlBottom.Appearance.FontSizeDelta")));
            this.barDockControlBottom.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlBottom.Appearance.FontStyleDelta")));
            this.barDockControlBottom.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlBottom.Appearance.GradientMode")));
            this.barDockControlBottom.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlBottom.Appearance.Image")));
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Manager = this.barManagerMain;
            // 
            // barDockControlLeft
            // 
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            this.barDockControlLeft.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlLeft.Appearance.FontSizeDelta")));
            this.barDockControlLeft.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlLeft.Appearance.FontStyleDelta")));
            this.barDockControlLeft.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlLeft.Appearance.GradientMode")));
            this.barDockControlLeft.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlLeft.Appearance.Image")));
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Manager = this.barManagerMain;
            // 
            // barDockControlRight
            // 
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            this.barDockControlRight.Appearance.FontSizeDelta = ((int)(resources.GetObject("barDockControlRight.Appearance.FontSizeDelta")));
            this.barDockControlRight.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barDockControlRight.Appearance.FontStyleDelta")));
            this.barDockControlRight.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barDockControlRight.Appearance.GradientMode")));
            this.barDockControlRight.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("barDockControlRight.Appearance.Image")));
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Manager = this.barManagerMain;
            // 
            // barSaveToLocal
            // 
            resources.ApplyResources(this.barSaveToLocal, "barSaveToLocal");
            this.barSaveToLocal.Id = 37;
            this.barSaveToLocal.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("barSaveToLocal.ImageOptions.Image")));
            this.barSaveToLocal.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSaveToLocal.ImageOptions.ImageIndex")));
            this.barSaveToLocal.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSaveToLocal.ImageOptions.LargeImage")));
            this.barSaveToLocal.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSaveToLocal.ImageOptions.LargeImageIndex")));
            this.barSaveToLocal.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSaveToLocal.ImageOptions.SvgImage")));
            this.barSaveToLocal.Name = "barSaveToLocal";
            this.barSaveToLocal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSaveToLocal_ItemClick);
            // 
            // barSaveToStandard
            // 
            resources.ApplyResources(this.barSaveToStandard, "barSaveToStandard");
            this.barSaveToStandard.Id = 198;
            this.barSaveToStandard.ImageOptions.ImageIndex = ((int)(resources.GetObject("barSaveToStandard.ImageOptions.ImageIndex")));
            this.barSaveToStandard.ImageOptions.LargeImage = ((System.Drawing.Image)(resources.GetObject("barSaveToStandard.ImageOptions.LargeImage")));
            this.barSaveToStandard.ImageOptions.LargeImageIndex = ((int)(resources.GetObject("barSaveToStandard.ImageOptions.LargeImageIndex")));
            this.barSaveToStandard.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("barSaveToStandard.ImageOptions.SvgImage")));
            this.barSaveToStandard.Name = "barSaveToStandard";
            this.barSaveToStandard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.ToolSaveToStandard_ItemClick);
            // 
            // barMenu
            // 
            this.barMenu.BarAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("barMenu.BarAppearance.Normal.FontSizeDelta")));
            this.barMenu.BarAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("barMenu.BarAppearance.Normal.FontStyleDelta")));
            this.barMenu.BarAppearance.Normal.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("barMenu.BarAppearance.Normal.GradientMode")));
            this.barMenu.BarAppearance.Normal.Image = ((System.Drawing.Image)(resources.GetObject("barMenu.BarAppearance.Normal.Image")));
            this.barMenu.BarAppearance.Normal.Options.UseBackColor = true;
            this.barMenu.BarName = "Main menu";
            this.barMenu.DockCol = 0;
            this.barMenu.DockRow = 0;
            this.barMenu.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.barMenu.OptionsBar.DrawBorder = false;
            this.barMenu.OptionsBar.DrawDragBorder = false;
            this.barMenu.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barMenu, "barMenu");
            // 
            // barStatus
            // 
            this.barStatus.BarName = "Status bar";
            this.barStatus.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.barStatus.DockCol = 0;
            this.barStatus.DockRow = 0;
            this.barStatus.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.barStatus.OptionsBar.AllowQuickCustomization = false;
            this.barStatus.OptionsBar.DrawDragBorder = false;
            this.barStatus.OptionsBar.UseWholeRow = true;
            resources.ApplyResources(this.barStatus, "barStatus");
            // 
            // popupMenu1
            // 
            this.popupMenu1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barSaveToLocal),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSaveToStandard, true)});
            this.popupMenu1.Manager = this.barManagerMain;
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.popupMenu1.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("popupMenu1.MenuAppearance.HeaderItemAppearance.Image")));
            this.popupMenu1.Name = "popupMenu1";
            // 
            // sidePanel1
            // 
            resources.ApplyResources(this.sidePanel1, "sidePanel1");
            this.sidePanel1.Controls.Add(this.treeProject);
            this.sidePanel1.Name = "sidePanel1";
            // 
            // treeProject
            // 
            resources.ApplyResources(this.treeProject, "treeProject");
            this.treeProject.ActiveFilterEnabled = false;
            this.treeProject.MinWidth = 23;
            this.treeProject.Name = "treeProject";
            this.treeProject.OptionsBehavior.Editable = false;
            this.treeProject.OptionsView.ShowIndicator = false;
            this.treeProject.TreeLevelWidth = 21;
            this.treeProject.RowClick += new DevExpress.XtraTreeList.RowClickEventHandler(this.treeProject_RowClick);
            // 
            // sidePanel2
            // 
            resources.ApplyResources(this.sidePanel2, "sidePanel2");
            this.sidePanel2.Controls.Add(this.gridControlSample);
            this.sidePanel2.Name = "sidePanel2";
            // 
            // gridControlSample
            // 
            resources.ApplyResources(this.gridControlSample, "gridControlSample");
            this.gridControlSample.EmbeddedNavigator.AccessibleDescription = resources.GetString("gridControlSample.EmbeddedNavigator.AccessibleDescription");
            this.gridControlSample.EmbeddedNavigator.AccessibleName = resources.GetString("gridControlSample.EmbeddedNavigator.AccessibleName");
            this.gridControlSample.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("gridControlSample.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.gridControlSample.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("gridControlSample.EmbeddedNavigator.Anchor")));
            this.gridControlSample.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("gridControlSample.EmbeddedNavigator.BackgroundImage")));
            this.gridControlSample.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("gridControlSample.EmbeddedNavigator.BackgroundImageLayout")));
            this.gridControlSample.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("gridControlSample.EmbeddedNavigator.ImeMode")));
            this.gridControlSample.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("gridControlSample.EmbeddedNavigator.MaximumSize")));
            this.gridControlSample.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("gridControlSample.EmbeddedNavigator.TextLocation")));
            this.gridControlSample.EmbeddedNavigator.ToolTip = resources.GetString("gridControlSample.EmbeddedNavigator.ToolTip");
            this.gridControlSample.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("gridControlSample.EmbeddedNavigator.ToolTipIconType")));
            this.gridControlSample.EmbeddedNavigator.ToolTipTitle = resources.GetString("gridControlSample.EmbeddedNavigator.ToolTipTitle");
            this.gridControlSample.MainView = this.gridViewSample;
            this.gridControlSample.MenuManager = this.barManagerMain;
            this.gridControlSample.Name = "gridControlSample";
            this.gridControlSample.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSample});
            // 
            // gridViewSample
            // 
            this.gridViewSample.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.Control;
            this.gridViewSample.Appearance.EvenRow.FontSizeDelta = ((int)(resources.GetObject("gridViewSample.Appearance.EvenRow.FontSizeDelta")));
            this.gridViewSample.Appearance.EvenRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridViewSample.Appearance.EvenRow.FontStyleDelta")));
            this.gridViewSample.Appearance.EvenRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewSample.Appearance.EvenRow.GradientMode")));
            this.gridViewSample.Appearance.EvenRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewSample.Appearance.EvenRow.Image")));
            this.gridViewSample.Appearance.EvenRow.Options.UseBackColor = true;
            this.gridViewSample.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridViewSample.Appearance.FocusedRow.FontSizeDelta = ((int)(resources.GetObject("gridViewSample.Appearance.FocusedRow.FontSizeDelta")));
            this.gridViewSample.Appearance.FocusedRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridViewSample.Appearance.FocusedRow.FontStyleDelta")));
            this.gridViewSample.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewSample.Appearance.FocusedRow.GradientMode")));
            this.gridViewSample.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewSample.Appearance.FocusedRow.Image")));
            this.gridViewSample.Appearance.FocusedRow.Options.UseBackColor = true;
            this.gridViewSample.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.gridViewSample.Appearance.HideSelectionRow.FontSizeDelta = ((int)(resources.GetObject("gridViewSample.Appearance.HideSelectionRow.FontSizeDelta")));
            this.gridViewSample.Appearance.HideSelectionRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("gridViewSample.Appearance.HideSelectionRow.FontStyleDelta")));
            this.gridViewSample.Appearance.HideSelectionRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("gridViewSample.Appearance.HideSelectionRow.GradientMode")));
            this.gridViewSample.Appearance.HideSelectionRow.Image = ((System.Drawing.Image)(resources.GetObject("gridViewSample.Appearance.HideSelectionRow.Image")));
            this.gridViewSample.Appearance.HideSelectionRow.Options.UseBackColor = true;
            resources.ApplyResources(this.gridViewSample, "gridViewSample");
            this.gridViewSample.DetailHeight = 408;
            this.gridViewSample.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.CellFocus;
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
            this.gridViewSample.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewSample_CustomColumnDisplayText);
            this.gridViewSample.MouseDown += new System.Windows.Forms.MouseEventHandler(this.gridViewSample_MouseDown);
            // 
            // FormDeviceData
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sidePanel2);
            this.Controls.Add(this.sidePanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "FormDeviceData";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDeviceData_FormClosed);
            this.Load += new System.EventHandler(this.FormDeviceData_Load);
            this.Shown += new System.EventHandler(this.FormDeviceData_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.barManagerMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu1)).EndInit();
            this.sidePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeProject)).EndInit();
            this.sidePanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSample)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSample)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.Bar barToolBar;
        private DevExpress.XtraBars.BarLargeButtonItem ToolSaveToLocal;
        private DevExpress.XtraBars.BarLargeButtonItem ToolSaveToStandard;
        private DevExpress.XtraBars.BarLargeButtonItem ToolSaveToFile;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem barSaveToLocal;
        private DevExpress.XtraBars.BarButtonItem barSaveToStandard;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.PopupMenu popupMenu1;
        private DevExpress.XtraEditors.SidePanel sidePanel2;
        private DevExpress.XtraEditors.SidePanel sidePanel1;
        private DevExpress.XtraTreeList.TreeList treeProject;
        private DevExpress.XtraGrid.GridControl gridControlSample;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSample;
        private DevExpress.XtraBars.BarLargeButtonItem ToolRefresh;
    }
}
