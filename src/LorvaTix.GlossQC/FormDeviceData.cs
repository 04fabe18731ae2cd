/*
 * Downloads gloss readings from the connected meter, shows them as a project tree plus a grid for
 * one standard at a time, and offers export, local storage and reuse as standards.
 * GetDataFromDevice first counts the standards and each standard's samples, then runs GetData
 * inside a progress dialog, which fills MeasureDataList. RefreshProjectTree and RefreshData then
 * rebuild the tree and grid from MeasureDataList and currentStandard. Tree clicks change
 * currentStandard, and the toolbar and context-menu handlers act on the grid selection or the
 * whole list. UI updates go through Invoke because the connection callback can raise them.
 */
using LorvaTix.BaseClass;
using LorvaTix.Gloss.DbManage;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.Globalization;
using LorvaTix.Models.Entitys;
using System;
using System.Collections.Generic;


using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LorvaTix.GlossQC
{
    public partial class FormDeviceData : DevExpress.XtraEditors.XtraForm
    {
        public FormDeviceData()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Standard whose group is shown in the grid; null means the grid is empty.
        /// </summary>
        private ViewMeasureData currentStandard { get; set; }
        /// <summary>
        /// All readings from the last successful download, with each standard ahead of its own
        /// samples.
        /// </summary>
        private List<ViewMeasureData> MeasureDataList = new List<ViewMeasureData>();
        private GlossDataHandler dataHandler = new GlossDataHandler();
        /// <summary>
        /// Flat tree rows bound to treeProject; Id and ParentId links turn them into the hierarchy.
        /// </summary>
        private List<ProjectItem> ProjectItems = new List<ProjectItem>();

        #region 页面加载
        private void FormDeviceData_Load(object sender, EventArgs e)
        {
            InitProjectTree();
            // Detached in FormClosed so the helper stops calling into a closed form.
            DeviceConnectionHelper.ConnectStatusCallback += ConnectStatusCallback;
            this.RefreshSampleColumn();
        }

        private void FormDeviceData_Shown(object sender, EventArgs e)
        {
            GetDataFromDevice();
        }

        private void FormDeviceData_FormClosed(object sender, FormClosedEventArgs e)
        {
            DeviceConnectionHelper.ConnectStatusCallback -= ConnectStatusCallback;
        }

        private void ConnectStatusCallback(bool status)
        {
            // Invoke needs a window handle, so callbacks that arrive before the handle exists are
            // dropped.
            if (!this.IsHandleCreated)
                return;
            this.RefreshSampleColumn();
            this.RefreshProjectTree();
            RefreshData();
        }
        #endregion

        #region 加载项目树
        private void InitProjectTree()
        {
            ProjectItems = dataHandler.InitProjectTreeItems();

            // Runs from Load, after the handle exists, so Invoke is allowed here.
            this.Invoke(new Action(() =>
            {
                treeProject.Columns.Add(new DevExpress.XtraTreeList.Columns.TreeListColumn()
                {
                    Caption = " ",
                    FieldName = nameof(ProjectItem.Caption),
                    Visible = true,
                    UnboundType = DevExpress.XtraTreeList.Data.UnboundColumnType.String
                });
                treeProject.Columns.Add(new DevExpress.XtraTreeList.Columns.TreeListColumn()
                {
                    Caption = " ",
                    FieldName = nameof(ProjectItem.Name),
                    Visible = true
                });

                // Key and parent fields let the TreeList build nesting from the flat ProjectItems
                // list.
                treeProject.KeyFieldName = nameof(ProjectItem.Id);
                treeProject.ParentFieldName = nameof(ProjectItem.ParentId);
                treeProject.DataSource = ProjectItems;
                treeProject.ExpandAll();
            }));
        }
        #endregion

        #region 获取数据
        /// <summary>
        /// Returns null on success or the device's message on the first failed read; partial
        /// results are dropped because MeasureDataList is replaced only at the end. Example:
        /// sampleNumbers [3,0] reads standard 1 (progress 1), its samples (2,3,4), then standard 2
        /// (5), which matches totalNumber.
        /// </summary>
        private async Task<string> GetData(int[] sampleNumbers)
        {
            var measureDatas = new List<ViewMeasureData>();

            for (int i = 0; i < sampleNumbers.Length; i++)
            {
                // 获取标准板读数
                var glossResult = await DeviceConnectionHelper.GlossReadSingleStandardAsync(i);
                if (!glossResult.Success)
                {
                    return glossResult.Message;
                }

                var standard = dataHandler.ConvertToViewMeasureData(glossResult.Result, Models.Enums.EnumMeasureDataType.Standard, i, glossResult.Result.Name);
                measureDatas.Add(standard);
                BaseClass.PopupForm.ProgressForm.UpdateProgress.Invoke(measureDatas.Count, MultiLanguage.ToMultiLanguage("正在读取数据") + "...");
                if (sampleNumbers[i] <= 0)
                    continue;
                // 获取样板读数
                for (int j = 0; j < sampleNumbers[i]; j++)
                {
                    var sampleResult = await DeviceConnectionHelper.GlossReadSingleSampleAsync(i, j);
                    if (!sampleResult.Success)
                    {
                        return sampleResult.Message;
                    }

                    // Each sample is converted with its standard passed in, which ties it to that
                    // standard's group.
                    var measureData = dataHandler.ConvertToViewMeasureData(sampleResult.Result, Models.Enums.EnumMeasureDataType.Sample, j, sampleResult.Result.Name, standard: standard);
                    measureDatas.Add(measureData);
                    BaseClass.PopupForm.ProgressForm.UpdateProgress.Invoke(measureDatas.Count, MultiLanguage.ToMultiLanguage("正在读取数据") + "...");
                }
            }
            MeasureDataList = measureDatas;
            return null;
        }

        /// <summary>
        /// Called from Shown and from the Refresh button; async void, so a failure only shows a
        /// message and leaves the form open.
        /// </summary>
        private async void GetDataFromDevice()
        {
            var result = await DeviceConnectionHelper.GlossReadStandardsCountAsync();
            if (!result.Success)
            {
                FormShowHelper.ShowMessage(result.Message);
                return;
            }
            // Cleared before reading, so a failed download leaves an empty tree and grid rather
            // than stale data.
            this.MeasureDataList.Clear();
            currentStandard = null;

            var standardNumber = result.Result;
            if (standardNumber > 0)
            {
                int[] sampleNumbers = new int[standardNumber];
                FormShowHelper.ShowLoadingForm();
                // 获取样板数量
                for (int i = 0; i < standardNumber; i++)
                {
                    // Sample counts are all read before the progress dialog so the dialog's total
                    // is known in advance.
                    var sampleCount = await DeviceConnectionHelper.GlossReadSamplesCountAsync(i);
                    if (!sampleCount.Success)
                    {
                        FormShowHelper.CloseLoadingForm();
                        FormShowHelper.ShowMessage(sampleCount.Message);
                        return;
                    }
                    sampleNumbers[i] = sampleCount.Result;
                }
                FormShowHelper.CloseLoadingForm();

                // One progress step per standard plus one per sample.
                var totalNumber = sampleNumbers.Sum() + standardNumber;
                var progress = new BaseClass.PopupForm.ProgressForm(() =>
                {
                    return GetData(sampleNumbers).Result;
                }, totalNumber, MultiLanguage.ToMultiLanguage("读取数据中..."));

                FormShowHelper.ShowDialog(progress, FormBorderStyle.None,
                    BackgroundColor: System.Drawing.Color.Transparent,
                    CenterForm: this);
                // A non-empty Result is the error text that GetData returned.
                if (!string.IsNullOrEmpty(progress.Result))
                {
                    FormShowHelper.ShowMessage(progress.Result);
                    FormShowHelper.CloseLoadingForm();
                }
            }

            if (MeasureDataList.Count > 0)
            {
                // Selects the first standard by default; it exists whenever the list is non-empty
                // because GetData adds each standard before its samples.
                this.currentStandard = MeasureDataList.First(i => i.DataType == Models.Enums.EnumMeasureDataType.Standard);
            }
            this.RefreshProjectTree();
            this.RefreshData();
        }
        #endregion

        #region 刷新页面数据
        private void RefreshSampleColumn()
        {
            this.Invoke(new Action(() =>
            {
                // Grid columns come from the global view settings on each rebuild, so the callback
                // can apply changed settings.
                var columns = Models.Settings.GlobalSettings.QCDeviceSetting.ViewColumns;

                this.gridControlSample.SuspendLayout();
                this.gridViewSample.Columns.Clear();

                foreach (var item in columns)
                {
                    var column = dataHandler.GetColumn(item);
                    // Columns that GetColumn cannot map are skipped, and Remark is never shown in
                    // this grid.
                    if (column != null && column.FieldName != nameof(ViewMeasureData.Remark))
                    {
                        this.gridViewSample.Columns.Add(column);
                    }
                }

                this.gridViewSample.RowHeight = 20;
                this.gridControlSample.ResumeLayout(true);
            }));
        }

        /// <summary>
        /// 刷新项目树
        /// </summary>
        private void RefreshProjectTree()
        {
            // Runs on the UI thread before the update; treeProject then re-reads ProjectItems
            // through RefreshDataSource.
            this.Invoke(new Action(() =>
            {
                dataHandler.RefreshTreeNode(ProjectItems, MeasureDataList, true);
                treeProject.RefreshDataSource();

                // The "tree_2" node is the parent of standard nodes (see treeProject_RowClick), so
                // it is kept expanded.
                var groupNode = dataHandler.GetNode(treeProject.Nodes, "tree_2");
                if (groupNode != null)
                {
                    groupNode.Expanded = true;
                }
            }));
        }

        /// <summary>
        /// 根据Uid 刷新页面
        /// </summary>
        /// <param name="uid"></param>
        private void RefreshData(string uid = null)
        {
            // Builds the grid rows as currentStandard followed by its samples (same GroupUid) in
            // Index order. It focuses and selects the row whose Uid matches uid, or the last row
            // otherwise. Example: a standard with 3 samples gives 4 rows and focuses row 3 by
            // default, or row 0 when uid is the standard's Uid.
            this.Invoke(new Action(() =>
            {
                List<ViewMeasureData> displayList = new List<ViewMeasureData>();
                if (currentStandard != null)
                {
                    // 标准板
                    displayList.Add(currentStandard);
                    // 同一个标准板下的样板
                    displayList.AddRange(
                    this.MeasureDataList
                    .FindAll(i => i.DataType == Models.Enums.EnumMeasureDataType.Sample && i.GroupUid == currentStandard.GroupUid)
                    .OrderBy(i => i.Index));
                }

                this.gridViewSample.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.RowSelect;
                this.gridControlSample.DataSource = displayList;
                if (displayList.Count > 0)
                {
                    // 行选择
                    foreach (var rowHandle in this.gridViewSample.GetSelectedRows())
                    {
                        this.gridViewSample.UnselectRow(rowHandle);
                    }
                    var currentRow = displayList.Count - 1;
                    if (!string.IsNullOrEmpty(uid))
                    {
                        var itemIndex = displayList.FindIndex(i => i.Uid == uid);
                        if (itemIndex > -1)
                        {
                            currentRow = itemIndex;
                        }
                    }
                    this.gridViewSample.FocusedRowHandle = currentRow;
                    this.gridViewSample.SelectRow(currentRow);
                }

                gridControlSample.RefreshDataSource();
            }));
        }
        #endregion

        #region 保存数据
        /// <summary>
        /// 保存到Excel
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolSaveToFile_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Exports every downloaded reading, not just the rows shown, using only the columns
            // now in the grid, in grid order. Settings columns are matched by Code against each
            // grid FieldName, so Remark is never exported.
            if (MeasureDataList.Count > 0)
            {
                var columns = new List<Models.Settings.ColumnInfo>();

                for (int i = 0; i < gridViewSample.Columns.Count; i++)
                {
                    var column = Models.Settings.GlobalSettings.QCDeviceSetting.ViewColumns.Find(k => k.Code == gridViewSample.Columns[i].FieldName);
                    if (column != null)
                        columns.Add(column);
                }
                dataHandler.FileSave(null, MeasureDataList, true, columns, true);
            }
        }

        /// <summary>
        /// 保存到本地数据库
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolSaveToLocal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Saves only the selected grid rows, together with the tolerance info of the standard
            // now shown.
            if (gridViewSample != null && gridViewSample.GetSelectedRows().Length != 0)
            {
                var selectdata = new List<ViewMeasureData>();
                foreach (var rowHandle in this.gridViewSample.GetSelectedRows())
                {
                    var item = this.gridViewSample.GetRow(rowHandle) as ViewMeasureData;
                    if (selectdata != null)
                        selectdata.Add(item);
                }

                var glossManager = new GlossManager();
                // A false return from GlossManager.Add is shown as a save failure and stops there.
                if (!glossManager.Add(selectdata, currentStandard.ToleranceInfo))
                {
                    FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("保存失败"));
                    return;
                }
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("保存成功"));
            }
            else
            {
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("请先选择行"));
            }
        }

        /// <summary>
        /// 保存到标准板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolSaveToStandard_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var rows = gridViewSample.GetSelectedRows();
            if (rows.Length == 0)
            {
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("请选择行"));
                return;
            }

            // A single tolerance object, taken from current settings, is serialized into every
            // row.
            var toleranceInfo = new Models.Settings.ToleranceInfo();
            // 公差以当前设置为准，不取板数据中的公差
            toleranceInfo.Tolerances = Models.Settings.GlobalSettings.QCToleranceSetting.Tolerances;
            var DataList = new List<Models.Tables.TGlossData>();
            foreach (var rowHandle in rows)
            {
                var data = this.gridViewSample.GetRow(rowHandle) as ViewMeasureData;
                var item = new Models.Tables.TGlossData()
                {
                    Id = rowHandle,
                    Name = data.Name,
                    Remark = data.Remark,
                    Gloss_20 = data.Gloss_20,
                    Gloss_60 = data.Gloss_60,
                    Gloss_85 = data.Gloss_85,
                    CreateTime = data.CreateTime,
                    ToleranceInfoJson = Newtonsoft.Json.JsonConvert.SerializeObject(toleranceInfo)
                };
                DataList.Add(item);
            }

            // With no GlossDataOut handler the result is null, which counts as success and closes
            // the form.
            var result = GlossDataHandler.GlossDataOut?.Invoke(DataList, Models.Enums.EnumMeasureDataType.Standard);
            if (!string.IsNullOrEmpty(result))
            {
                FormShowHelper.ShowMessage(result);
                return;
            }

            // The form closes only after the rows are handed off without an error message.
            this.Close();
        }
        #endregion

        #region 单元格处理
        private void ToolRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            GetDataFromDevice();
        }

        private void gridViewSample_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        private void gridViewSample_MouseDown(object sender, MouseEventArgs e)
        {
            // Right-click on a data row opens popupMenu1, which holds the save-to-local and
            // save-to-standard items.
            var hit = this.gridViewSample.CalcHitInfo(e.Location);
            // 行右键处理
            if (hit.InDataRow && e.Button == MouseButtons.Right)
            {
                this.popupMenu1.ShowPopup(Control.MousePosition);
            }
        }
        #endregion

        #region 树
        /// <summary>
        /// Only rows with an empty Code switch the grid. A child of "tree_2" is a standard whose Id
        /// is its Uid, and any other such row is a sample whose ParentId is its standard's Uid.
        /// RefreshData(item.Id) then focuses the clicked reading.
        /// </summary>
        private void treeProject_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
        {
            if (treeProject.FocusedNode == null) return;
            var item = treeProject.GetRow(treeProject.FocusedNode.Id) as ProjectItem;
            if (string.IsNullOrEmpty(item.Code))
            {
                currentStandard = null;
                if (item.ParentId == "tree_2")
                {
                    currentStandard = this.MeasureDataList.Find(i => i.Uid == item.Id);
                }
                else
                {
                    currentStandard = this.MeasureDataList.Find(i => i.Uid == item.ParentId);
                }

                RefreshData(item.Id);
            }
        }
        #endregion
    }
}
