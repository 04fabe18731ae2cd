/*
 * Main window of the gloss quality-control application. It keeps every standard and sample reading
 * in one in-memory list and shows them in a standard grid and a sample grid, with a project tree
 * and a gloss curve chart in dock panels. Load builds the menus, tree and chart options and then
 * hooks static device callbacks. Readings arrive through ActionCallback_GlossDataOut and are
 * appended and redrawn. Connection changes rebuild grid columns, the status bar and the curve
 * options, and may open calibration. Closing asks for confirmation, may save, unhooks the
 * callbacks and stores the dock layout; the refresh methods marshal through Invoke so device
 * threads can call them.
 */
using LorvaTix.BaseClass;
using LorvaTix.BaseClass.ToolClass;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.Globalization;
using LorvaTix.Tools;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraPrinting;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Glossmeter.Entitys;
using LorvaTix.Gloss.DbManage;
using DevExpress.XtraReports.UI;
using DevExpress.XtraGrid.Views.Grid;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Tables;
using LorvaTix.Models.Params;
using LorvaTix.Models.Enums;
using LorvaTix.GlossQC;

namespace LorvaTix.GlossQC
{
    public partial class FormMain : BaseForm
    {
        /// <summary>
        /// Path of the open measurement file. When it is empty, ExitProgram skips the save on exit.
        /// </summary>
        string FilePath = string.Empty;
        /// <summary>
        /// Holds standards and samples together. DataType tells them apart, and GroupUid ties each
        /// sample to the standard it was measured against.
        /// </summary>
        List<ViewMeasureData> MeasureDataList = new List<ViewMeasureData>();
        EnumMeasureDataType MeasureDataType;
        ContinuousMeasure Continuous_Measure = new ContinuousMeasure();
        /// <summary>
        /// Shared helper that builds tree items, converts device readings into ViewMeasureData and
        /// creates grid columns from column settings.
        /// </summary>
        GlossDataHandler dataHandler = new GlossDataHandler();
        /// <summary>
        /// Flat list bound to treeProject; the tree builds its hierarchy from the Id and ParentId
        /// fields of these items.
        /// </summary>
        private List<ProjectItem> ProjectItems = new List<ProjectItem>();
        /// <summary>
        /// Raised while chart option controls are filled or changed in code, so those changes do
        /// not trigger a chart redraw.
        /// </summary>
        private bool chartCancelTrigger;
        bool isMouseOverStandardGrid;
        bool isMouseOverSampleGrid;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Docking.DockManager dockManagerMain;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarManager barManagerMain;
        private DevExpress.XtraBars.Bar barToolBar;
        private DevExpress.XtraBars.BarLargeButtonItem ToolNew;
        private DevExpress.XtraBars.Bar barMenu;
        private DevExpress.XtraBars.BarSubItem MenuSetup;
        private DevExpress.XtraBars.Bar barStatus;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelStandData;
        private DevExpress.XtraBars.Docking.ControlContainer ControlContainer_Standard;
        private DevExpress.XtraEditors.PanelControl panelControlMain;
        private DevExpress.XtraGrid.GridControl gridControlSample;
        private DevExpress.XtraGrid.GridControl gridControlStandard;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewStandard;
        private DevExpress.XtraBars.BarLargeButtonItem ToolMeasureStandard;
        private DevExpress.XtraBars.BarLargeButtonItem ToolMeasureSample;
        private DevExpress.XtraBars.PopupMenu popupMenuSample;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveSampleToLocal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDeleteSample;
        private DevExpress.XtraBars.BarLargeButtonItem ToolSave;
        private DevExpress.XtraBars.BarLargeButtonItem ToolPrint;
        private DevExpress.XtraBars.BarLargeButtonItem ToolZeroCalibration;
        private DevExpress.XtraBars.BarLargeButtonItem ToolWhiteCalibration;
        private DevExpress.XtraBars.BarLargeButtonItem ToolLocal;
        private DevExpress.XtraBars.PopupMenu popupMenuPrint;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStandardSaveToLocal;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStandardDelete;
        private DevExpress.XtraBars.BarLargeButtonItem ToolOpen;
        private DevExpress.XtraBars.BarLargeButtonItem ToolSetAsStandard;
        private DevExpress.XtraBars.BarSubItem MenuFile;
        private DevExpress.XtraBars.BarButtonItem MenuFileNew;
        private DevExpress.XtraBars.BarButtonItem MenuFileOpen;
        private DevExpress.XtraBars.BarButtonItem MenuFileSave;
        private DevExpress.XtraBars.BarButtonItem MenuFileSaveAs;
        private DevExpress.XtraBars.BarButtonItem MenuFileExit;
        private DevExpress.XtraBars.BarButtonItem MenuSetupDeviceSetup;
        private DevExpress.XtraBars.BarButtonItem MenuSetupDisplaySetup;
        private DevExpress.XtraBars.BarButtonItem MenuSetupToleranceSetup;
        private DevExpress.XtraBars.BarButtonItem MenuSetupEnterTarget;
        private DevExpress.XtraBars.BarButtonItem MenuSetupMeasureSetup;
        private DevExpress.XtraBars.BarSubItem MenuOperation;
        private DevExpress.XtraBars.BarButtonItem MenuOperationMeasureTarget;
        private DevExpress.XtraBars.BarButtonItem MenuOperationMeasureSample;
        private DevExpress.XtraBars.BarSubItem MenuDataTran;
        private DevExpress.XtraBars.BarButtonItem MenuDataDownloadTarget;
        private DevExpress.XtraBars.BarSubItem MenuWindows;
        private DevExpress.XtraBars.BarButtonItem MenuHelperAbout;
        private DevExpress.XtraBars.BarStaticItem StatusState;
        private DevExpress.XtraBars.BarStaticItem StatusTemperature;
        private DevExpress.XtraBars.BarStaticItem StatusHumidity;
        private DevExpress.XtraBars.BarStaticItem StatusMeasureCaliber;
        private DevExpress.XtraBars.BarStaticItem StatusTestModel;
        private DevExpress.XtraBars.BarStaticItem StatusInstrumentModel;
        private DevExpress.XtraBars.BarStaticItem StatusDeviceConnection;
        private DevExpress.XtraBars.BarStaticItem StatusSpring1;
        private DevExpress.XtraBars.BarStaticItem StatusSpring2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSample;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelProjectInformation;
        private DevExpress.XtraBars.Docking.ControlContainer controlContainerTree;
        private DevExpress.XtraTreeList.TreeList treeProject;
        private DevExpress.XtraBars.BarButtonItem MenuFilePrint;
        private DevExpress.XtraBars.BarButtonItem MenuFilePrintSet;
        private DevExpress.XtraBars.BarLargeButtonItem ToolCloud;
        private DevExpress.XtraBars.BarButtonItem barButtonItemSaveSampleToCloud;
        private DevExpress.XtraBars.PopupMenu popupMenuStandard;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStandardSaveToCloud;
        private DevExpress.XtraBars.BarButtonItem MenuSetupDeviceConnection;
        private DevExpress.XtraBars.BarSubItem MenuLanguage;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDownloadToDevice;
        private DevExpress.XtraBars.BarButtonItem barButtonItemDownloadToDevice2;
        private DevExpress.XtraBars.BarButtonItem MenuDataFromDevice;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStandardRenameRemark;
        private DevExpress.XtraBars.BarButtonItem barButtonItemRenameRemark;
        private DevExpress.XtraBars.BarLargeButtonItem ToolSaveas;
        private DevExpress.XtraBars.BarButtonItem barButtonItemStandard_SetTolerance;
        private DevExpress.XtraBars.BarButtonItem MenuDataTargetToDevice;
        private DevExpress.XtraBars.BarButtonItem MenuOperationTargetDataSetup;
        private DevExpress.XtraBars.BarButtonItem MenuOperationCalibration;
        private DevExpress.XtraBars.BarSubItem MenuHelper;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelGlossCurve;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private System.Windows.Forms.FlowLayoutPanel fnlCurveTop;
        private DevExpress.XtraEditors.LabelControl lblGloss;
        private DevExpress.XtraEditors.ComboBoxEdit cboChartType;
        private DevExpress.XtraEditors.CheckEdit cboGloss20;
        private DevExpress.XtraEditors.CheckEdit cboGloss60;
        private DevExpress.XtraEditors.CheckEdit cboGloss85;
        private DevExpress.XtraCharts.ChartControl chartCurve;
        private LorvaTix.UserControls.PagingControlMin pagingControlMin1;

        /// <summary>
        /// Focused row of the sample grid, cast with as, so a row of another type gives null
        /// instead of an exception.
        /// </summary>
        public ViewMeasureData currentSample
        {
            get
            {
                if (gridViewSample.FocusedRowHandle < 1)
                {
                    return null;
                }
                return gridViewSample.GetRow(gridViewSample.FocusedRowHandle) as ViewMeasureData;
            }
        }

        public List<ViewMeasureData> currentSampleList
        {
            get
            {
                // Returns an empty list, never null, when no row of the sample grid is focused
                // or no standard is focused. Callers can iterate without a null check.
                if (gridViewSample.FocusedRowHandle < 0 || currentStandard == null)
                {
                    return new List<ViewMeasureData>();
                }
                // Returns every sample in the focused standard's group, whichever sample row is
                // focused. FindAll builds a new list, so adding to or removing from the result
                // leaves MeasureDataList unchanged.
                return MeasureDataList.FindAll(i => i.DataType == EnumMeasureDataType.Sample && i.GroupUid == currentStandard.GroupUid);

            }
        }

        /// <summary>
        /// Focused row of the standard grid. A negative row handle means no data row is focused,
        /// for example when the grid is empty, and then null is returned.
        /// </summary>
        public ViewMeasureData currentStandard
        {
            get
            {
                if (gridViewStandard.FocusedRowHandle < 0)
                {
                    return null;
                }
                return gridViewStandard.GetRow(gridViewStandard.FocusedRowHandle) as ViewMeasureData;
            }
        }

        /// <summary>
        /// Shows a loading screen and refreshes the database before InitializeComponent, so that
        /// work finishes before any control exists. The loading screen closes once the controls are
        /// built.
        /// </summary>
        public FormMain()
        {
            FormShowHelper.ShowScreenLoadingForm(MultiLanguage.ToMultiLanguage("启动中") + "...", 60, false);
            DbSetting dbSetting = new DbSetting();
            dbSetting.RefreshDatabase();
            InitializeComponent();
            FormShowHelper.CloseLoadingForm();
        }

        #region Events
        private void FormMain_Load(object sender, EventArgs e)
        {
            // The saved layout is restored before InitMenuWindows runs, because the Windows menu
            // takes each item's initial check state from the panel's restored visibility.
            if(System.IO.File.Exists(GlobalSettings.QcDockInfo.XmlLayout))
            {
                dockManagerMain.RestoreLayoutFromXml(GlobalSettings.QcDockInfo.XmlLayout);
            }
          
            // Language text is applied to the form before the language and window menus are built;
            // those menus translate their own captions.
            BaseClass.ToolClass.FormMultiLanguage.SetLang(Globalization.GlobalLanguage.DefaultLanguage, this);
            InitMenuLanguage();
            InitMenuWindows();
            InitProjectTree();
            InitControl();
            // The status callback is a multicast event added with +=, while ButtonClick and
            // GlossDataOut are single delegates assigned with =. FormMain_FormClosed removes all
            // three.
            DeviceConnectionHelper.ConnectStatusCallback += ConnectStatusCallback;
            DeviceConnectionHelper.ButtonClick = DeviceButton;
            GlossDataHandler.GlossDataOut = ActionCallback_GlossDataOut;
            // Called once by hand so buttons, columns, tree and status bar match the current
            // connection state at startup and do not wait for the next change.
            ConnectStatusCallback(GlobalSettings.DeviceConnection.IsConnected);
        }

        /// <summary>
        /// Closing is cancelled unless the user confirms in ExitProgram.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!ExitProgram())
            {
                e.Cancel = true;
            }
        }

        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            // These static handlers are unhooked so device events after the form closes no longer
            // reach this instance.
            DeviceConnectionHelper.ConnectStatusCallback -= ConnectStatusCallback;
            DeviceConnectionHelper.ButtonClick -= DeviceButton;
            GlossDataHandler.GlossDataOut -= ActionCallback_GlossDataOut;
            // Written to the same file that FormMain_Load restores, so the panel layout carries
            // over to the next start.
            dockManagerMain.SaveLayoutToXml(GlobalSettings.QcDockInfo.XmlLayout);
        }

        /// <summary>
        /// 退出软件
        /// </summary>
        /// <returns></returns>
        private bool ExitProgram()
        {
            // Returns true only when the user answers Yes to the prompt; any other answer keeps
            // the program running.
            if (DialogResult.Yes == FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("是否退出程序"), MultiLanguage.ToMultiLanguage("提示"), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
            {
                // Saving happens only when a file path is set and at least one reading exists, so
                // a new, unsaved project is not written on exit.
                if (!string.IsNullOrEmpty(FilePath) && MeasureDataList.Count > 0)
                {
                    FileSave(false, false);
                }

                return true;
            }

            return false;
        }

        private void InitControl()
        {
            // chartCancelTrigger is raised while the combo box is filled, so setting SelectedIndex
            // does not redraw the chart before the form is ready.
            this.chartCancelTrigger = true;
            this.cboChartType.Properties.Items.Clear();
            this.cboChartType.Properties.Items.Add(MultiLanguage.ToMultiLanguage("绝对值"));
            this.cboChartType.Properties.Items.Add(MultiLanguage.ToMultiLanguage("差值"));
            // Selecting index 0 makes the first entry the default chart type.
            this.cboChartType.SelectedIndex = 0;
            this.chartCancelTrigger = false;
        }

        /// <summary>
        /// Builds one radio-style check item per EnumLanguage value. Choosing a different language,
        /// once confirmed, restarts the program.
        /// </summary>
        private void InitMenuLanguage()
        {
            var items = new List<BarCheckItem>();
            // Returns a table of enum value to translated caption; the enum value becomes the
            // item's Tag and is cast back to EnumLanguage and int below.
            Hashtable language = MultiLanguage.ToMultiLanguage<EnumLanguage>(EnumHelper.GetItems(typeof(EnumLanguage)));
            foreach (DictionaryEntry kv in language)
            {
                // All items share one GroupIndex, which makes them a single radio group: checking
                // one unchecks the others. The item for the current language starts checked.
                var item = new BarCheckItem()
                {
                    Name = "MenuLanguage" + kv.Key?.ToString(),
                    Caption = kv.Value.ToString(),
                    Tag = kv.Key,
                    Checked = GlobalLanguage.Language == (EnumLanguage)kv.Key,
                    CheckStyle = BarCheckStyles.Radio,
                    GroupIndex = 2111301848
                };

                items.Add(item);
            }
            foreach (var item in items)
            {
                // CheckedChanged fires both for the item being checked and for the one being
                // unchecked. Only the checked one shows the restart prompt.
                item.CheckedChanged += (s, e) =>
                {
                    if (!item.Checked) return;
                    if (FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("切换语言将重启软件，确定切换吗？"), MultiLanguage.ToMultiLanguage("提示"), MessageBoxButtons.OKCancel, MessageBoxIcon.None) == DialogResult.OK)
                    {
                        // The new language is stored before the new process starts, so the
                        // restarted instance reads it.
                        ActionCallback.UpdateDefaultLanguage?.Invoke((int)item.Tag);
                        System.Diagnostics.Process.Start(System.Reflection.Assembly.GetExecutingAssembly().Location);
                        // Kill ends the process at once, so FormClosing and FormClosed do not run:
                        // there is no exit prompt, no save and no dock layout save on this path.
                        System.Diagnostics.Process.GetCurrentProcess().Kill();
                    }

                };
            }

            MenuLanguage.AddItems(items.ToArray());
        }

        /// <summary>
        /// Builds the Windows menu from a fixed list of entries, each naming a dock panel. Each
        /// check item mirrors its panel's visibility and shows or hides the panel when toggled.
        /// </summary>
        private void InitMenuWindows()
        {
            var menus = new List<SetupMenu>();
            //次级菜单Code不可修改
            menus.Add(new SetupMenu() { Caption = MultiLanguage.ToMultiLanguage("窗口"), Code = "MenuWindows", Level = 1 });
            menus.Add(new SetupMenu() { Caption = MultiLanguage.ToMultiLanguage("工程信息"), Code = "MenuWindowsProjectInfo", ParentId = "MenuWindows", Level = 2, OrderNumber = 1, FormName = "dockPanelProjectInformation", MenuType = 1 });
            menus.Add(new SetupMenu() { Caption = MultiLanguage.ToMultiLanguage("标样列表"), Code = "MenuWindowsTargetList", ParentId = "MenuWindows", Level = 2, OrderNumber = 2, FormName = "dockPanelStandData", MenuType = 1 });
            menus.Add(new SetupMenu() { Caption = MultiLanguage.ToMultiLanguage("光泽度曲线"), Code = "MenuWindowsGlossCurve", ParentId = "MenuWindows", Level = 2, OrderNumber = 3, FormName = "dockPanelGlossCurve", MenuType = 1 });

            MenuWindows.ClearLinks();
            // Only the three level-2 entries become menu items; the level-1 entry only serves as
            // their parent.
            foreach (var item in menus.Where(m => m.ParentId == "MenuWindows" && m.Level == 2))
            {
                // itemId is declared inside the loop, so every item gets Id 1000.
                int itemId = 1000;
                var thirdItem = new BarCheckItem()
                {
                    Caption = item.Caption,
                    Name = item.Code,
                    Id = itemId++,
                };

                if (!string.IsNullOrEmpty(item.FormName))
                {
                    // Panels are looked up by name. If no panel has that name, the item is still
                    // added but its check state does nothing.
                    var control = dockManagerMain[item.FormName];
                    if (control != null)
                    {
                        if (control.Visibility == DockVisibility.Visible)
                        {
                            thirdItem.Checked = true;
                        }
                        else
                        {
                            thirdItem.Checked = false;
                        }

                        // When the user closes a panel with its own close button, the menu item is
                        // unchecked to match. That fires CheckedChanged, which then finds the
                        // panel already hidden and does nothing.
                        control.ClosedPanel += (oo, ee) =>
                        {
                            if (!control.Visible)
                            {
                                thirdItem.Checked = false;
                            }
                        };
                    }

                    thirdItem.CheckedChanged += (o, e) =>
                    {
                        // The panel is fetched again at toggle time, so the lookup reflects the
                        // dock manager's current panels.
                        control = dockManagerMain[item.FormName];
                        if (control != null)
                        {
                            if (thirdItem.Checked)
                            {
                                ShowDockPanel(control, true);
                            }
                            else
                            {
                                ShowDockPanel(control, false);
                            }
                        }

                    };
                }

                MenuWindows.AddItem(thirdItem);
            }
        }

        /// <summary>
        /// Acts only when the object is a DockPanel; any other value is ignored.
        /// </summary>
        private void ShowDockPanel(object control, bool visible)
        {
            if (control is DockPanel)
            {
                var dockPanel = control as DockPanel;
                if (visible)
                {
                    // Any state other than Visible, such as Hidden or AutoHide, makes the panel
                    // shown.
                    if (dockPanel.Visibility != DockVisibility.Visible)
                    {
                        dockPanel.Show();
                    }
                }
                else
                {
                    // Only a fully visible panel is hidden; an auto-hidden panel keeps its state
                    // when its menu item is unchecked.
                    if (dockPanel.Visibility == DockVisibility.Visible)
                    {
                        dockPanel.Visibility = DockVisibility.Hidden;
                    }
                }
            }
        }
        #endregion

        #region Tree
        /// <summary>
        /// Loads the tree items from the data handler and binds them to treeProject with all nodes
        /// expanded.
        /// </summary>
        private void InitProjectTree()
        {
            ProjectItems = dataHandler.InitProjectTreeItems();
            this.Invoke(new Action(() =>
            {
                // Two columns are added, Caption as an unbound string column and Name as a bound
                // column, both with a blank header.
                treeProject.Columns.Add(new TreeListColumn() { Caption = " ", FieldName = "Caption", Visible = true, UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String });
                treeProject.Columns.Add(new TreeListColumn() { Caption = " ", FieldName = "Name", Visible = true });
                // KeyFieldName and ParentFieldName turn the flat ProjectItems list into a
                // hierarchy: each item's ParentId points to another item's Id.
                treeProject.KeyFieldName = "Id";
                treeProject.ParentFieldName = "ParentId";
                treeProject.DataSource = ProjectItems;
                treeProject.ExpandAll();
            }));
        }
        #endregion

        #region Refresh
        /// <summary>
        /// Sets the title to the software name, followed by two spaces and the file name when one
        /// is given. With a null or empty name the title is the software name alone.
        /// </summary>
        private void RefreshText(string fileName = null)
        {
            this.Text = GlobalSettings.ApplyInfo.SoftwareName + (string.IsNullOrEmpty(fileName) ? null : "  " + fileName);
        }

        /// <summary>
        /// Receives readings from the device. It returns a translated message when it rejects them,
        /// and returns null after they are stored and the views are refreshed.
        /// </summary>
        private string ActionCallback_GlossDataOut(List<TGlossData> glossDatas, EnumMeasureDataType measureDataType)
        {
            // A sample needs a focused standard to compare against; otherwise no reading is
            // stored.
            if (measureDataType == EnumMeasureDataType.Sample && currentStandard == null)
            {
                return MultiLanguage.ToMultiLanguage("请先测量标样");
            }
            int dataIndex = 0;
            // Indexes go on from the highest existing Index of the same data type. For example, if
            // the largest sample Index is 4, new readings start at 5 and then count upward.
            if (MeasureDataList.Exists(i => i.DataType == measureDataType))
            {
                dataIndex = MeasureDataList.Count > 0 ? MeasureDataList.Where(i => i.DataType == measureDataType).Max(i => i.Index) : 0;
            }
            // Samples are converted against the focused standard; standards get null as their
            // reference.
            ViewMeasureData standData = measureDataType == EnumMeasureDataType.Sample ? currentStandard : null;
            foreach (var glossData in glossDatas)
            {
                // The counter passed to the converter moves up by one for each reading, so a batch
                // of three readings gets three consecutive values.
                var measureData = dataHandler.ConvertToViewMeasureData(glossData, measureDataType, dataIndex++, standData);

                this.MeasureDataList.Add(measureData);
            }

            // The tree is refreshed for every batch. The standard grid is refreshed only when
            // standards arrived, but the sample grid and the curve are refreshed for both kinds.
            RefreshProjectTree();

            if (measureDataType == EnumMeasureDataType.Standard)
            {
                RefreshStandard();
            }

            RefreshSample();
            RefreshGlossCurve(0);
            return null;
        }

        //设备连接状态刷新,切换设备刷新
        private void ConnectStatusCallback(bool status)
        {
            // Without a window handle, the Invoke calls in the refresh methods below cannot run,
            // so the callback returns and does nothing.
            if (!IsHandleCreated)
            {
                return;
            }
            // Each refresh method wraps its work in Invoke, so this callback may be raised from a
            // device thread.
            RefreshCalibrationButton();
            RefreshStandardAndSampleColumn();
            RefreshProjectTree();
            RefreshStatusBar();
            RefreshGlossCurveCheck();
            // BeginInvoke queues the calibration check on the UI thread without waiting for it, so
            // the callback returns at once.
            if (status && IsHandleCreated)
            {
                this.BeginInvoke(new Action(() =>
                {
                    ShowCalibrationForm();
                }));
            }
        }

        //刷新光泽度曲线的显示参数
        private void RefreshGlossCurveCheck()
        {
            // Each angle checkbox is shown and checked only when the current device measures that
            // angle. The trigger flag stops these changes from redrawing the chart, as in
            // InitControl.
            this.Invoke(new Action(() =>
            {
                chartCancelTrigger = true;
                var measureAngles = GlobalSettings.GetCurrentDeviceMeasureAngles(true);
                this.cboGloss20.Visible = cboGloss20.Checked = measureAngles.Contains(EnumMeasureAngle.Angle_20);
                this.cboGloss60.Visible = cboGloss60.Checked = measureAngles.Contains(EnumMeasureAngle.Angle_60);
                this.cboGloss85.Visible = cboGloss85.Checked = measureAngles.Contains(EnumMeasureAngle.Angle_85);
                chartCancelTrigger = false;
            }));
        }

        //按照配置项显隐校准按钮
        private void RefreshCalibrationButton()
        {
            this.Invoke(new Action(() =>
            {
                // The zero calibration button appears only when the device setting allows zero
                // calibration and a device is connected; otherwise it is hidden.
                this.ToolZeroCalibration.Visibility = new PDevice().IsShowZeroCalibration() && GlobalSettings.DeviceConnection.IsConnected ? BarItemVisibility.Always : BarItemVisibility.Never;
            }));
        }

        /// <summary>
        /// 打开校准窗体
        /// </summary>
        /// <returns></returns>
        private bool ShowCalibrationForm()
        {
            // Returns true when a calibration is needed and the background check has been started.
            // The result does not show whether the dialog actually opened.
            if (!GlobalSettings.DeviceConnection.IsConnected)
            {
                return false;
            }

            //零点校准
            bool IsNeedZeroCalibration = GlobalSettings.DeviceCalibrationInfo.IsNeedZeroCalibration();
            // Zero calibration counts only when the device setting also allows it, the same
            // condition used for the toolbar button.
            IsNeedZeroCalibration = IsNeedZeroCalibration && new PDevice().IsShowZeroCalibration();
            //白板校准
            bool IsNeedCalibration = GlobalSettings.DeviceCalibrationInfo.IsNeedCalibration();

            // If neither calibration is due, nothing is started and false is returned.
            if (IsNeedZeroCalibration || IsNeedCalibration)
            {
                if (!IsHandleCreated)
                {
                    return false;
                }
                // The check runs on a worker task so the caller is not blocked. Only the dialog
                // itself is shown on the UI thread through Invoke.
                Task.Factory.StartNew(() =>
                {
                    if (IsHandleCreated)
                    {
                        bool isOpen = false;
                        string name = typeof(FormCalibration).Name;
                        // Open forms are matched by the FormCalibration type name, so a second
                        // calibration dialog is not opened while one is already showing.
                        foreach (Form item in Application.OpenForms)
                        {
                            if (item.Name == name)
                            {
                                isOpen = true;
                                break;
                            }
                        }
                        if (!isOpen)
                        {
                            // The worker waits one second before it asks the UI thread to show the
                            // dialog.
                            Thread.Sleep(1000);
                            Invoke(new Action(() =>
                            {
                                // The dialog gets the due calibration types in a fixed order: zero
                                // calibration first, then calibration. For example, when both are
                                // due the list is ZeroCalibration, Calibration.
                                var types = new List<EnumCalibrationType>();
                                if (IsNeedZeroCalibration)
                                {
                                    types.Add(EnumCalibrationType.ZeroCalibration);
                                }
                                if (IsNeedCalibration)
                                {
                                    types.Add(EnumCalibrationType.Calibration);
                                }
                                if (types.Count > 0)
                                {
                                    FormShowHelper.ShowDialog(new FormCalibration(types), FormBorderStyle.FixedDialog);
                                }
                            }));
                        }
                    }
                });

                return true;
            }
            return false;
        }

        //刷新标样与结果的列显示
        private void RefreshStandardAndSampleColumn()
        {
            // Rebuilds both grids' columns from the current device's column settings. Both grids
            // are cleared first, so calling this on every connection change does not add duplicate
            // columns.
            this.Invoke(new Action(() =>
            {
                var cols = GlobalSettings.QCDeviceSetting.ViewColumns;
                gridViewSample.Columns.Clear();

                foreach (ColumnInfo colInfo in cols)
                {
                    // Settings for which the handler returns no column are skipped, so the grids
                    // may show fewer columns than are configured.
                    var col = dataHandler.GetColumn(colInfo);
                    if (col != null)
                    {
                        gridViewSample.Columns.Add(col);
                    }
                }
                // With ColumnAutoWidth off, columns keep their own widths and the grid scrolls
                // sideways instead of squeezing them to fit.
                gridViewSample.RowHeight = 20;
                gridViewSample.OptionsView.ColumnAutoWidth = false;

                //标样
                List<ColumnInfo> standard_cols = cols.FindAll(i => i.ShowLocation == EnumShowLocation.Standard);
                // The standard grid shows only settings marked for the standard location. For
                // example, with five settings of which two are marked Standard, the sample grid
                // gets up to five columns and the standard grid up to two.
                gridViewStandard.Columns.Clear();
                foreach (ColumnInfo colInfo in standard_cols)
                {
                    var col = dataHandler.GetColumn(colInfo);
                    if (col != null)
                    {
                        gridViewStandard.Columns.Add(col);
                    }
                }
                gridViewStandard.RowHeight = 20;
                gridViewStandard.OptionsView.ColumnAutoWidth = false;
            }));
        }
        #endregion
    }
}
