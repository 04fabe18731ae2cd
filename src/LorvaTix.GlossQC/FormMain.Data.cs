/*
 * Manages the gloss QC main form's measurement records, from device readings through the shared
 * MeasureDataList to the grids, project tree, curve chart and saved file. A reading comes from a
 * toolbar click, a device button press or the averaging dialog. It passes through MeasureCallback
 * and is added as a standard or a sample according to MeasureDataType, which the caller must set
 * first. After every add, new-file or open step, the views are redrawn from MeasureDataList on the
 * UI thread with Invoke or BeginInvoke. Samples belong to the group of currentStandard, so a
 * standard must exist before samples are measured. Continuous measuring runs as a chain of timed
 * background restarts controlled by the flags in Continuous_Measure.
 */
using LorvaTix.BaseClass;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.Globalization;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Popups;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTreeList.Nodes;
using Glossmeter.Entitys;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Base;
using System.IO;
using LorvaTix.Tools;

namespace LorvaTix.GlossQC
{
    public partial class FormMain : BaseForm
    {
        /// <summary>
        /// 文件新建
        /// </summary>
        private void FileNew()
        {
            // When the list is already empty nothing happens here, so FilePath and the views stay
            // as they are.
            if (MeasureDataList.Count > 0)
            {
                // Both branches ask the same question. A save with no current path goes through
                // FileSave with SaveAs false and relies on dataHandler to choose a path; a save
                // that is cancelled or fails keeps the data, as Cancel does.
                if (!string.IsNullOrEmpty(FilePath))
                {
                    DialogResult result = FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("是否保存当前数据"), MultiLanguage.ToMultiLanguage("提示"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                    if (DialogResult.Yes == result)
                    {
                        if (!FileSave(false)) return;
                    }
                    else if (DialogResult.Cancel == result)
                    {
                        return;
                    }
                }
                else
                {
                    DialogResult result = FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("是否保存当前数据"), MultiLanguage.ToMultiLanguage("提示"), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                    if (DialogResult.Yes == result)
                    {
                        if (!FileSave(false)) return;
                    }
                    else if (DialogResult.Cancel == result)
                    {
                        return;
                    }
                }

                // This runs after Yes with a successful save, or after No. The list is cleared
                // before the refreshes because each of them reads MeasureDataList, and RefreshText
                // receives the now empty path.
                FilePath = string.Empty;
                MeasureDataList.Clear();
                RefreshProjectTree();
                RefreshStandard();
                RefreshSample();
                RefreshGlossCurve();
                RefreshText(FilePath);
            }
        }

        /// <summary>
        /// 保存
        /// </summary>
        /// <param name="SaveAs"></param>
        /// <param name="IsShowTips"></param>
        private bool FileSave(bool SaveAs, bool IsShowTips = true)
        {
            // Collects column definitions in the order the sample grid holds its columns, matching
            // each grid FieldName to a ViewColumns Code. Grid columns with no matching definition
            // are skipped and do not reach the file.
            List<ColumnInfo> ColumnList = new List<ColumnInfo>();
            for (int i = 0; i < gridViewSample.Columns.Count; i++)
            {
                var viewColumn = GlobalSettings.QCDeviceSetting.ViewColumns.Find(k => k.Code == gridViewSample.Columns[i].FieldName);
                if (viewColumn != null) ColumnList.Add(viewColumn);
            }
            // dataHandler.FileSave returns the path written, or null. Null keeps the previous
            // FilePath and makes this method return false, which FileNew treats as a reason to
            // keep the data.
            string res = dataHandler.FileSave(FilePath, MeasureDataList, SaveAs, ColumnList, IsShowTips);
            FilePath = res ?? FilePath;
            RefreshText(FilePath);
            return res != null;
        }

        /// <summary>
        /// 刷新树形图
        /// </summary>
        private void RefreshProjectTree()
        {
            // The tree items, bound to the tree, are rebuilt on the UI thread with the control
            // refresh.
            Invoke(new Action(() =>
              {
                  dataHandler.RefreshTreeNode(ProjectItems, MeasureDataList, true);
                  treeProject.RefreshDataSource();
                  // The node with key "tree_2" is looked up only after RefreshDataSource, so the
                  // search runs over the rebuilt nodes. It is expanded only when found.
                  TreeListNode node = dataHandler.GetNode(treeProject.Nodes, "tree_2");
                  if (node != null) node.Expanded = true;
              }));
        }

        /// <summary>
        /// 刷新状态
        /// </summary>
        private void RefreshStatusBar()
        {
            // Invoke runs the caption update on the UI thread and blocks the caller until it is
            // done, so this can be called from a background thread.
            Invoke(new Action(() =>
            {
                if (GlobalSettings.DeviceConnection.IsConnected)
                {
                    StatusDeviceConnection.Caption = MultiLanguage.ToMultiLanguage("仪器已连接");
                    StatusInstrumentModel.Visibility = BarItemVisibility.Always;
                    StatusInstrumentModel.Caption = MultiLanguage.ToMultiLanguage("仪器型号：") + GlobalSettings.DeviceInfo.DisplayModel;
                }
                else
                {
                    // While disconnected, the model item is hidden rather than cleared, so its
                    // last caption comes back on the next connect until it is overwritten.
                    StatusInstrumentModel.Visibility = BarItemVisibility.Never;
                    StatusDeviceConnection.Caption = MultiLanguage.ToMultiLanguage("仪器未连接");
                }


            }));
        }

        #region 刷新表格
        /// <summary>
        /// 刷新标准板
        /// </summary>
        private void RefreshStandard()
        {
            Invoke(new Action(() =>
            {
                // Standards are taken in list order, whatever group they belong to.
                List<ViewMeasureData> standardList = MeasureDataList.FindAll(i => i.DataType == EnumMeasureDataType.Standard);
                gridControlStandard.DataSource = standardList;
                gridControlStandard.RefreshDataSource();
                if (standardList.Count > 0)
                {
                    // Focus moves to the last row handle, and earlier selections are cleared
                    // first. After an add, only that last row stays selected.
                    gridViewStandard.FocusedRowHandle = standardList.Count - 1;
                    foreach (var row in gridViewStandard.GetSelectedRows()) gridViewStandard.UnselectRow(row);
                    gridViewStandard.SelectRow(standardList.Count - 1);
                }
            }));
        }

        /// <summary>
        /// 刷新样品
        /// </summary>
        private void RefreshSample()
        {
            Invoke(new Action(() =>
            {
                // The current standard is always row 0, followed by the samples of its group
                // ordered by Index. With no currentStandard the grid is bound to an empty list.
                List<ViewMeasureData> sampleList = new List<ViewMeasureData>();
                if (currentStandard != null)
                {
                    sampleList.Add(currentStandard);
                    sampleList.AddRange(MeasureDataList.FindAll(i => i.DataType == EnumMeasureDataType.Sample && i.GroupUid == currentStandard.GroupUid).OrderBy(k => k.Index));
                }
                gridViewSample.OptionsSelection.MultiSelectMode = GridMultiSelectMode.RowSelect;
                gridControlSample.DataSource = sampleList;
                if (sampleList.Count > 0)
                {
                    // As in RefreshStandard, the last row is focused and made the only selected
                    // row, so a newly added sample is the one highlighted.
                    gridViewSample.FocusedRowHandle = sampleList.Count - 1;
                    foreach (var row in gridViewSample.GetSelectedRows()) gridViewSample.UnselectRow(row);
                    gridViewSample.SelectRow(sampleList.Count - 1);
                }
                gridControlSample.RefreshDataSource();

            }));
        }
        #endregion

        /// <summary>
        /// 页码切换
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pagingControlMin1_PageChangedEvent(object sender, UserControls.PageInfoArgs e)
        {
            // The page size is stored only when it is positive and changed. The setting object is
            // edited and then assigned back through the GlobalSettings.ApplySetting setter, which
            // RefreshGlossCurve reads afterwards.
            if (GlobalSettings.ApplySetting.CurveSeriesPointCount != e.PageInfo.PageSize && e.PageInfo.PageSize > 0)
            {
                var apply = GlobalSettings.ApplySetting;
                apply.CurveSeriesPointCount = e.PageInfo.PageSize;
                GlobalSettings.ApplySetting = apply;
            }

            // The pager's page index is passed on. If it equals the last page, RefreshGlossCurve
            // shows the final pointsPerPage items rather than the remainder.
            RefreshGlossCurve(e.PageInfo.CurPageIndex);
        }

        /// <summary>
        /// 刷新光泽度曲线
        /// </summary>
        /// <param name="pageIndex">页码</param>
        private void RefreshGlossCurve(int pageIndex = 0)
        {
            // While chartCancelTrigger is set, all chart redraws are suppressed, including the ones
            // triggered by adding a measurement.
            if (chartCancelTrigger) return;
            Invoke(new Action(() =>
            {
                // Every redraw starts from an empty chart. One series is rebuilt for each angle
                // checkbox that is both visible and checked.
                if (chartCurve.Series.Count > 0)
                    chartCurve.Series.Clear();
                ViewMeasureData standard = currentStandard;
                List<ViewMeasureData> curves = currentSampleList;
                if (standard == null)
                {
                    // With no standard, nothing is drawn and the pager is reset to a single page
                    // holding one item.
                    pagingControlMin1.PageInfo = new UserControls.PagingConfig() { PageSize = 1, CurPageIndex = 1, BeginRowIndex = 1, TotalCount = 1 };
                    pagingControlMin1.RefreshPageInfo();
                    return;
                }
                // Index 0 of cboChartType plots gloss values. Any other index plots difference
                // values, where the standard is left out of the count.
                bool IsGloss = cboChartType.SelectedIndex == 0;
                string GlossTypeName = IsGloss ? MultiLanguage.ToMultiLanguage("光泽度") : MultiLanguage.ToMultiLanguage("光泽度差值");
                int pointsPerPage = GlobalSettings.ApplySetting.CurveSeriesPointCount;
                // Positions are 1-based. Page 2 at 10 per page gives CurStart 11 and CurEnd 20.
                // With 23 items, pageCount is Ceiling(2.3), which is 3.
                int CurStart = pointsPerPage * (pageIndex - 1) + 1;
                int CurEnd = pointsPerPage * pageIndex;
                int DataIndex = 0;
                //总数
                int count = IsGloss ? curves.Count + 1 : curves.Count;
                //共几页
                int pageCount = (int)Math.Ceiling(count * 1f / pointsPerPage);
                // The last page, and the default page 0, show the final pointsPerPage items instead
                // of a partial remainder. With 23 items at 10 per page this shows items 14 to 23.
                // With fewer items than pointsPerPage, CurStart drops to zero or below, so every
                // item is shown.
                if (pageIndex == 0 || pageIndex == pageCount)
                {
                    CurStart = count - pointsPerPage + 1;
                    CurEnd = count;
                    // pageIndex is rewritten to pageCount, so a request for page 0 reports the
                    // last page as current to the pager.
                    pageIndex = pageCount;
                }

                //20数据
                if (cboGloss20.Visible && cboGloss20.Checked)
                {
                    // Each series is named after the mode and the angle and shows markers. A point
                    // uses the item's Name as its argument and its text value as its value.
                    var lineSeries_20 = new Series(GlossTypeName + "-20°", ViewType.Line) { View = new LineSeriesView() { MarkerVisibility = DevExpress.Utils.DefaultBoolean.True } };
                    DataIndex = 0;
                    // The standard takes position 1 only in gloss mode, so every sample's position
                    // is shifted by one there. Values equal to NoValueText are skipped, so no point
                    // is drawn for them.
                    if (IsGloss) { DataIndex++; if (DataIndex >= CurStart && DataIndex <= CurEnd && standard.Gloss_20_Text != GlobalDataHandler.NoValueText) lineSeries_20.Points.Add(new SeriesPoint(standard.Name, standard.Gloss_20_Text)); }
                    foreach (var item in curves)
                    {
                        DataIndex++;
                        if (DataIndex >= CurStart && DataIndex <= CurEnd)
                        {
                            // DataIndex is already incremented before a missing value is skipped.
                            // A skipped item still takes its position, so later items do not move
                            // into the current page window.
                            if (IsGloss && item.Gloss_20_Text == GlobalDataHandler.NoValueText) continue;
                            if (!IsGloss && item.DGloss_20_Text == GlobalDataHandler.NoValueText) continue;
                            lineSeries_20.Points.Add(new SeriesPoint(item.Name, IsGloss ? item.Gloss_20_Text : item.DGloss_20_Text));
                        }
                    }
                    chartCurve.Series.Add(lineSeries_20);
                }

                if (cboGloss60.Visible && cboGloss60.Checked)
                {//60数据
                    // Built exactly like the 20° series, with the 60° gloss or difference values.
                    var lineSeries_60 = new Series(GlossTypeName + "-60°", ViewType.Line) { View = new LineSeriesView() { MarkerVisibility = DevExpress.Utils.DefaultBoolean.True } };
                    DataIndex = 0;
                    if (IsGloss) { DataIndex++; if (DataIndex >= CurStart && DataIndex <= CurEnd && standard.Gloss_60_Text != GlobalDataHandler.NoValueText) lineSeries_60.Points.Add(new SeriesPoint(standard.Name, standard.Gloss_60_Text)); }
                    foreach (var item in curves)
                    {
                        DataIndex++;
                        if (DataIndex >= CurStart && DataIndex <= CurEnd)
                        {
                            if (IsGloss && item.Gloss_60_Text == GlobalDataHandler.NoValueText) continue;
                            if (!IsGloss && item.DGloss_60_Text == GlobalDataHandler.NoValueText) continue;
                            lineSeries_60.Points.Add(new SeriesPoint(item.Name, IsGloss ? item.Gloss_60_Text : item.DGloss_60_Text));
                        }
                    }
                    chartCurve.Series.Add(lineSeries_60);
                }

                if (cboGloss85.Visible && cboGloss85.Checked)
                {
                    // Built exactly like the 20° series, with the 85° gloss or difference values.
                    var lineSeries_85 = new Series(GlossTypeName + "-85°", ViewType.Line) { View = new LineSeriesView() { MarkerVisibility = DevExpress.Utils.DefaultBoolean.True } };
                    DataIndex = 0;
                    if (IsGloss) { DataIndex++; if (DataIndex >= CurStart && DataIndex <= CurEnd && standard.Gloss_85_Text != GlobalDataHandler.NoValueText) lineSeries_85.Points.Add(new SeriesPoint(standard.Name, standard.Gloss_85_Text)); }
                    foreach (var item in curves)
                    {
                        DataIndex++;
                        if (DataIndex >= CurStart && DataIndex <= CurEnd)
                        {
                            if (IsGloss && item.Gloss_85_Text == GlobalDataHandler.NoValueText) continue;
                            if (!IsGloss && item.DGloss_85_Text == GlobalDataHandler.NoValueText) continue;
                            lineSeries_85.Points.Add(new SeriesPoint(item.Name, IsGloss ? item.Gloss_85_Text : item.DGloss_85_Text));
                        }
                    }
                    chartCurve.Series.Add(lineSeries_85);
                }


                // The pager receives the total count and the page actually drawn, so it stays in
                // step with the chart, including the rewrite to the last page.
                pagingControlMin1.PageInfo = new UserControls.PagingConfig() { PageSize = pointsPerPage, CurPageIndex = pageIndex, BeginRowIndex = 1, TotalCount = count };
                pagingControlMin1.RefreshPageInfo();
            }));
        }

        #region 测量
        /// <summary>
        /// 测量标样
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void ToolMeasureStandard_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Any execution status other than Open ignores the click and shows no message.
            if (DeviceConnectionHelper.ExecutionStatus != (int)EnumExecutionStatus.Open) return;
            if (!GlobalSettings.DeviceConnection.IsConnected)//判断是否连接
            {
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("仪器未连接"), null);
                return;
            }
            // A running continuous sample run is stopped first. Its chain then ends at the next
            // ContinuityMeasure check, which finds MeasureStatus false.
            if (Continuous_Measure.MeasureStatus) RefreshSampleButton(false);
            // A true result from ShowCalibrationForm ends the click here, and no reading is taken.
            if (ShowCalibrationForm()) return;//判断仪器是否需要校准
            // MeasureDataType must be set before any reading reaches MeasureCallback, because
            // MeasureCallback uses it to choose AddStandard.
            MeasureDataType = EnumMeasureDataType.Standard;

            #region 计算方式
            // Arithmetic-mean mode hands the reading to the averaging dialog. Every other mode,
            // continuous included, takes exactly one reading for a standard.
            if (GlobalSettings.QCMeasureSetting.MeasureType == EnumMeasureType.ArithmeticMean)//算数
            {
                ShowAverageForm();
            }
            else
            {
                FormShowHelper.ShowLoadingForm(MultiLanguage.ToMultiLanguage("测量中") + "...");
                var res = await DeviceConnectionHelper.GlossSendMeasureAsync();
                // The loading form is closed before the result is checked, on success and on
                // failure alike.
                FormShowHelper.CloseLoadingForm();
                if (!res.Success)//发送指令,判断是否成功
                {
                    FormShowHelper.ShowMessage(res.Message, null);
                    return;
                }
                // The reading is passed as Single, so no continuous follow-up is scheduled for a
                // standard.
                MeasureCallback(res.Result, EnumMeasureType.Single);
            }
            #endregion
        }

        /// <summary>
        /// 仪器按键测量
        /// </summary>
        /// <param name="connectName"></param>
        /// <param name="measureResult"></param>
        private void DeviceButton(string connectName ,GlossMeasureResult measureResult)
        {
            // A null reading from the device button is dropped without the message that
            // MeasureCallback would show.
            if (measureResult == null) return;

            if (GlobalSettings.QCMeasureSetting.MeasureType == EnumMeasureType.Continuous)//连续测量
            {
                // In continuous mode a button press counts toward MeasuredTimes but is passed as
                // Single. It therefore does not start a timed follow-up of its own.
                this.Continuous_Measure.MeasuredTimes++;
                MeasureCallback(measureResult, EnumMeasureType.Single);
            }
            else if (GlobalSettings.QCMeasureSetting.MeasureType == EnumMeasureType.Single)//单次
            {
                // The reading is stored as a standard or a sample according to whichever
                // MeasureDataType a toolbar action set last.
                MeasureCallback(measureResult, EnumMeasureType.Single);
            }
            else if (GlobalSettings.QCMeasureSetting.MeasureType == EnumMeasureType.ArithmeticMean)//算数
            {
                // The averaging dialog is posted to the UI thread with BeginInvoke. The press is
                // ignored while the window handle does not exist yet.
                if (!IsHandleCreated) return;
                this.BeginInvoke(new Action(() =>
                {
                    ShowAverageForm(measureResult);
                }));
            }
        }

        /// <summary>
        /// 测量回调
        /// </summary>
        /// <param name="result"></param>
        private void MeasureCallback(GlossMeasureResult result, EnumMeasureType measureType)
        {
            // A null result shows a message and adds nothing, so no continuous follow-up happens
            // after it.
            if (result == null)
            {
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("测量数据异常"), null);
                return;
            }

            // Any MeasureDataType other than Standard is added as a sample.
            if (this.MeasureDataType == EnumMeasureDataType.Standard) { AddStandard(result); }
            else { AddSample(result); }


            //连续测量
            if (measureType == EnumMeasureType.Continuous)
            {
                // For a continuous reading, MeasuredTimes is counted here after the record has
                // been stored. A background task then waits Interval milliseconds, or not at all
                // when Interval is zero or less, and calls ContinuityMeasure to decide whether
                // another reading follows.
                if (Continuous_Measure != null)
                {
                    this.Continuous_Measure.MeasuredTimes++;

                    Task.Factory.StartNew(() =>
                    {
                        if (Continuous_Measure.Interval > 0) Thread.Sleep(Continuous_Measure.Interval);
                        ContinuityMeasure();
                    });
                }
            }
        }

        /// <summary>
        /// 测试样
        /// </summary>
        private void ToolMeasureSample_ItemClick(object sender, ItemClickEventArgs e)
        {

            // The same status and connection checks as for a standard come first, so a click
            // during a non-Open status does nothing.
            if (DeviceConnectionHelper.ExecutionStatus != (int)EnumExecutionStatus.Open) return;

            if (!GlobalSettings.DeviceConnection.IsConnected)//判断是否连接
            {
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("仪器未连接"), null);
                return;
            }

            // Samples are grouped under currentStandard, so no sample is measured without one.
            if (currentStandard == null)//判断是否选中标样
            {
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("请先测标样"), null);
                return;
            }

            if (ShowCalibrationForm()) return;//判断仪器是否需要校准
            MeasureDataType = EnumMeasureDataType.Sample;//测样本

            #region 计算方式
            if (GlobalSettings.QCMeasureSetting.MeasureType == EnumMeasureType.Continuous)//连续测量
            {

                // In continuous mode this button toggles. While ButtonStatus is true, a click
                // stops the run and takes no reading.
                if (Continuous_Measure.ButtonStatus)
                {
                    RefreshSampleButton(false);
                    return;
                }
                if (!Continuous_Measure.MeasureStatus)
                {
                    // The settings dialog edits Continuous_Measure. On OK its data replaces
                    // Continuous_Measure, the button switches to its stop caption and the first
                    // reading starts. Cancel takes no reading.
                    FormContinuousMeasure formContinuousMeasure = new FormContinuousMeasure(Continuous_Measure);
                    if (FormShowHelper.ShowDialog(formContinuousMeasure, FormBorderStyle.FixedDialog) == DialogResult.OK)
                    {
                        this.Continuous_Measure = formContinuousMeasure.data;
                        RefreshSampleButton(true);
                        ContinuityMeasure();
                    }
                    else
                    {
                        return;
                    }
                }
            }
            else if (GlobalSettings.QCMeasureSetting.MeasureType == EnumMeasureType.ArithmeticMean)//算数
            {
                ShowAverageForm();
            }
            else//单次
            {
                // Single mode takes one reading, passed as Single, so nothing is chained after it.
                SampleMeasure(EnumMeasureType.Single);
            }
            #endregion
        }

        /// <summary>
        /// 测量样品
        /// </summary>
        /// <param name="measureType"></param>
        private async void SampleMeasure(EnumMeasureType measureType)
        {
            // The status is checked again here because chained continuous readings arrive without
            // passing the toolbar checks.
            if (DeviceConnectionHelper.ExecutionStatus != (int)EnumExecutionStatus.Open) return;
            // MeasureDataType is reset to Sample for each reading, so every reading in a chain is
            // added as a sample.
            MeasureDataType = EnumMeasureDataType.Sample;
            FormShowHelper.ShowLoadingForm(MultiLanguage.ToMultiLanguage("测量中") + "...");
            var res = await DeviceConnectionHelper.GlossSendMeasureAsync();
            FormShowHelper.CloseLoadingForm();
            if (!res.Success)//发送指令,判断是否成功
            {
                FormShowHelper.ShowMessage(res.Message, null);
                return;
            }
            // measureType is passed through unchanged. Continuous makes MeasureCallback schedule
            // the next step of the chain.
            MeasureCallback(res.Result, measureType);
        }

        /// <summary>
        /// 连续测量
        /// </summary>
        private void ContinuityMeasure()
        {
            // Stopping works through this check: once MeasureStatus is false, no further reading
            // is started. Otherwise a reading starts when InfiniteTimes is set or readings remain.
            // With TotalTimes 3 and MeasuredTimes 3 the difference is 0, so the run ends and the
            // button is reset.
            if (Continuous_Measure.MeasureStatus)//连续测量进行中
            {
                if (Continuous_Measure.InfiniteTimes || (Continuous_Measure.TotalTimes - Continuous_Measure.MeasuredTimes) > 0)
                {
                    SampleMeasure(EnumMeasureType.Continuous);
                }
                else
                {
                    RefreshSampleButton(false);
                }
            }
        }

        /// <summary>
        /// 改变测量样品按钮
        /// </summary>
        private void RefreshSampleButton(bool status)
        {
            // Both flags are always set together. ContinuityMeasure reads MeasureStatus, and the
            // sample button click reads ButtonStatus.
            Continuous_Measure.ButtonStatus = Continuous_Measure.MeasureStatus = status;
            if (!this.IsHandleCreated) return;
            // The flags change even when no handle exists. Only the caption update is posted with
            // BeginInvoke, so this can be called from the background task.
            this.BeginInvoke(new Action(() =>
            {
                // The caption switches between the stop label while running and the sample-measure
                // label otherwise.
                ToolMeasureSample.Caption = status ? MultiLanguage.ToMultiLanguage("停止测量") : MultiLanguage.ToMultiLanguage("测试样");
                ToolMeasureSample.Refresh();
            }));
        }
        #endregion

        #region 平均值
        /// <summary>
        /// 平均值测量
        /// </summary>
        /// <param name="result"></param>
        public void ShowAverageForm(GlossMeasureResult result = null)
        {
            // Averaging a sample needs a current standard. Averaging a standard needs no earlier
            // standard.
            if (MeasureDataType != EnumMeasureDataType.Standard && currentStandard == null)
            {
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("请先测标样"), null);
                return;
            }
            // DeviceButton is detached while the dialog is open, so button presses during
            // averaging are not routed to it.
            DeviceConnectionHelper.ButtonClick -= DeviceButton;
            var measure = new AverageMeasureForm(result);
            // Only OK adds the averaged result. It is passed as ArithmeticMean, so no continuous
            // follow-up is scheduled.
            if (FormShowHelper.ShowDialog(measure, FormBorderStyle.FixedDialog, null, this) == DialogResult.OK)
            {
                MeasureCallback(measure.AverageMeasureResult, EnumMeasureType.ArithmeticMean);
            }
            // DeviceButton is reattached by assignment whatever the dialog returned, leaving it as
            // the only delegate in ButtonClick.
            DeviceConnectionHelper.ButtonClick = DeviceButton;
        }

        #endregion

        #region 添加数据

        /// <summary>
        /// 获取测量名称
        /// </summary>
        /// <param name="remark"></param>
        /// <param name="nameFormat"></param>
        /// <param name="time"></param>
        /// <param name="index"></param>
        /// <returns></returns>
        private string GetAutoMeasureName(out string remark, string nameFormat, DateTime? time = null, int index = 0)
        {
            // When no time is given, the current time is used. It is passed to both name
            // generators.
            if (time == null) time = DateTime.Now;
            remark = null;

            #region 自动命名
            // Manual naming closes the loading form before the modal naming dialog opens. The
            // dialog type is 1 for a standard and 2 for a sample.
            if (!GlobalSettings.QCMeasureSetting.AutoName)
            {
                FormShowHelper.CloseLoadingForm();
                int type = MeasureDataType == EnumMeasureDataType.Standard ? 1 : 2;
                FormMeasureName form = new FormMeasureName(type);
                // The dialog calls ValidationData with a record uid and a proposed name. The
                // answer goes back through ValidationResult, if that is set.
                form.ValidationData = new Action<string, string>((uid, name) =>
                {
                    // With no current standard, the group compared against is the empty string.
                    string groupUid = currentStandard == null ? "" : currentStandard.GroupUid;
                    // The check looks for a duplicate name inside the current standard's group,
                    // excluding the record being edited. nameExists is true when a duplicate exists.
                    var nameExists = MeasureDataList.Exists(i => i.GroupUid == groupUid && i.Uid != uid && i.Name == name);
                    form.ValidationResult?.Invoke(nameExists);
                });

                // Cancel falls back to GetManualName with the format, time and index, and remark
                // stays null. OK takes the name and the remark exactly as typed.
                if (FormShowHelper.ShowDialog(form, FormBorderStyle.FixedDialog) != DialogResult.OK)
                {
                    nameFormat = dataHandler.GetManualName(nameFormat, time.Value, index);
                }
                else
                {
                    nameFormat = form.DataName;
                    remark = form.DataRemark;
                }
            }
            else
            {
                // Automatic naming builds the name from the format, time and index without asking
                // the user.
                nameFormat = dataHandler.GetAutoName(nameFormat, time.Value, index);
            }
            #endregion

            return nameFormat;
        }

        /// <summary>
        /// 新增标准
        /// </summary>
        /// <param name="result"></param>
        private void AddStandard(GlossMeasureResult result)
        {
            #region 命名
            // This is the highest existing standard index, and 0 when there are none, also when
            // the list holds only samples.
            int index = MeasureDataList.Exists(i => i.DataType == EnumMeasureDataType.Standard) ? MeasureDataList.Where(i => i.DataType == EnumMeasureDataType.Standard).Max(i => i.Index) : 0;
            // Standards use TargetNameFormat, while samples use SampleNameFormat.
            string nameFormat = GlobalSettings.QCMeasureSetting.TargetNameFormat;
            string name = GetAutoMeasureName(out string remark, nameFormat, null, index);
            // The highest existing index, the chosen name and the remark are handed to
            // ConvertToViewMeasureData, which builds the stored record.
            var measureData = dataHandler.ConvertToViewMeasureData(result, EnumMeasureDataType.Standard, index, name, remark);
            #endregion

            // After the add, the tree, the standard grid, the sample grid and the chart are all
            // redrawn from MeasureDataList.
            MeasureDataList.Add(measureData);

            RefreshProjectTree();
            RefreshStandard();
            RefreshSample();
            // With the default page 0, the chart opens on its last page.
            RefreshGlossCurve();
        }

        /// <summary>
        /// 新增样品
        /// </summary>
        /// <param name="result"></param>
        private void AddSample(GlossMeasureResult result)
        {
            // The check is repeated here because readings reach AddSample through MeasureCallback
            // without passing the toolbar checks.
            if (currentStandard == null)
            {
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("请先测标样"), null);
                return;
            }
            #region 命名
            // The highest Index in currentSampleList is used, and 0 when that list is empty.
            int index = currentSampleList.Count > 0 ? currentSampleList.Max(i => i.Index) : 0;
            string nameFormat = GlobalSettings.QCMeasureSetting.SampleNameFormat;
            string name = GetAutoMeasureName(out string remark, nameFormat, null, index);
            // Unlike a standard, a sample record is built with currentStandard passed in as well.
            var measureData = dataHandler.ConvertToViewMeasureData(result, EnumMeasureDataType.Sample, index, name, remark, currentStandard);
            #endregion

            MeasureDataList.Add(measureData);

            RefreshProjectTree();
            // The standard grid is not refreshed because only the samples changed. Page 0 moves
            // the chart to its last page, where the new point appears.
            RefreshSample();
            RefreshGlossCurve(0);
        }
        #endregion

        /// <summary>
        /// 新建点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolNew_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The toolbar New action goes through FileNew, with the same save prompt and its
            // Cancel handling.
            FileNew();
        }

        /// <summary>
        /// 打开点击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolOpen_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The file filter offers only .hpg files.
            OpenFileDialog openFileDialog = new OpenFileDialog()
            {
                Filter = MultiLanguage.ToMultiLanguage("光泽度仪测试文件") + "(*.hpg)|*.hpg"
            };
            // The dialog result is read into isOpen before the dialog is disposed. FileName is
            // used only after that point.
            bool isOpen = openFileDialog.ShowDialog() == DialogResult.OK;
            openFileDialog.Dispose();
            if (isOpen)
            {
                // FileNew runs first so the user can save the current data before it is replaced;
                // data still there means it was kept, and nothing is opened. The chosen path is
                // set afterwards, because FileNew clears FilePath.
                FileNew();
                if (MeasureDataList.Count > 0) return;
                // The extension is lower-cased, so a file named .HPG matches the .hpg case.
                var extension = Path.GetExtension(openFileDialog.FileName).ToLower();
                FileHelper.FileClose(openFileDialog.FileName);
                // FilePath is set before the import for every extension. Only .hpg is imported, so
                // any other extension leaves the list empty while FilePath still holds that file.
                FilePath = openFileDialog.FileName;
                switch (extension)
                {
                    case ".hpg"://仪器原始文件
                        ImportDataHpg(openFileDialog.FileName);
                        break;
                    case ".xlsx":
                        break;
                    default:
                        break;
                }
                // RefreshText receives the opened file's path once the import has run.
                RefreshText(FilePath);
            }
        }

    }
}
