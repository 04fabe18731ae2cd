/*
 * Runs the main form's menu and toolbar commands: importing HPG measurement files, saving and
 * printing, the calibration and settings dialogs, adding, renaming, deleting and swapping
 * standards and samples, saving rows to the local library, and sending standards to the gloss
 * meter. These handlers share MeasureDataList, the in-memory list of standards and samples linked
 * by GroupUid, along with currentStandard, currentSample and the two grids. After a handler
 * changes MeasureDataList, it rebuilds the views in a fixed order: project tree, then the standard
 * grid, then the sample grid, then the gloss curve. Calibration commands check
 * GlobalSettings.DeviceConnection.IsConnected before they open a dialog.
 */
using LorvaTix.BaseClass;
using LorvaTix.BaseClass.PopupForm;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.Gloss.DbManage;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using DevExpress.XtraBars;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using Glossmeter;
using Glossmeter.Structs;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Windows.Forms;
using LorvaTix.Globalization;
using LorvaTix.Popups;
using LorvaTix.Api;
using LorvaTix.GlossQC.Report;
using System.Runtime.CompilerServices;

namespace LorvaTix.GlossQC
{
    public partial class FormMain : BaseForm
    {
      
        #region 方法
        /// <summary>
        /// Reads an HPG file behind a progress dialog and loads its records. The delegate returns
        /// either an error text or an empty string, and ProgressForm.Result hands that value back
        /// here. Only a non-empty result is shown as a message. A zero-length file is ignored
        /// without any message.
        /// </summary>
        private void ImportDataHpg(string fileName)
        {
            FileInfo fileInfo = new FileInfo(fileName);
            if (fileInfo.Length != 0L)
            {
                ProgressForm progressForm = new ProgressForm(delegate ()
                {
                    try
                    {
                        List<MeasureData> list;
                        // OpenHpgFile reports failure through the returned string rather than by
                        // throwing, so a non-empty value stops the import before the current data
                        // is replaced.
                        string result = this.dataHandler.OpenHpgFile(fileName, out list);
                        if (!string.IsNullOrEmpty(result))
                        {
                            return result;
                        }
                        // ImportMeasureData rethrows on failure, so a conversion or refresh error
                        // ends up as ex.Message in the catch below and then in
                        // progressForm.Result.
                        this.ImportMeasureData(list);
                        return "";
                    }
                    catch (Exception ex)
                    {
                        return ex.Message;
                    }
                }, 100, "读取文件中...".ToMultiLanguage());
                // ShowDialog blocks until the progress form has run the delegate, so
                // progressForm.Result is already set when the next line reads it.
                FormShowHelper.ShowDialog(progressForm, FormBorderStyle.None, Color.Transparent, null, null, false, false);
                if (!string.IsNullOrEmpty(progressForm.Result))
                {
                    FormShowHelper.ShowMessage(progressForm.Result, null, null, MessageBoxIcon.None);
                    FormShowHelper.CloseLoadingForm();
                }
            }
        }

        /// <summary>
        /// Replaces the whole MeasureDataList with the converted records, then rebuilds the tree,
        /// standards, samples and curve in the same order the other handlers in this file use. Any
        /// exception is passed up unchanged to the import delegate.
        /// </summary>
        private void ImportMeasureData(List<MeasureData> datalist)
        {
            try
            {
                this.MeasureDataList = this.dataHandler.ConvertToViewMeasureData(datalist);
                this.RefreshProjectTree();
                this.RefreshStandard();
                this.RefreshSample();
                this.RefreshGlossCurve(0);
            }
            catch (Exception)
            {
                // The caller reports the failure instead of success.
                throw;
            }
        }



        /// <summary>
        /// Save and Save As differ only in the first FileSave argument: false here, true in
        /// ToolSaveas_ItemClick.
        /// </summary>
        private void ToolSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FileSave(false, true);
        }

        private void ToolSaveas_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.FileSave(true, true);
        }

        /// <summary>
        /// Printing does nothing unless a standard is selected. The report takes the sample grid's
        /// data source as the list of rows and draws curves only when chart type index 0 is
        /// selected. The `as` cast gives null if the data source is some other type.
        /// </summary>
        private void ToolPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.currentStandard != null)
            {
                List<ViewMeasureData> samples = this.gridViewSample.DataSource as List<ViewMeasureData>;
                bool isCurve = this.cboChartType.SelectedIndex == 0;
                XtraReportAllTest report = new XtraReportAllTest(samples, isCurve);
                report.ShowPreviewDialog();
            }

        }

        private void ToolLocal_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormShowHelper.ShowDialog(new LorvaTix.GlossQC.LocalLibrary.LocalLibraryForm(), FormBorderStyle.FixedDialog, null, null, null, false, false);
        }

        /// <summary>
        /// Zero calibration runs only on a connected instrument. It opens FormCalibration with a
        /// one-item list that holds only ZeroCalibration.
        /// </summary>
        private void ToolZeroCalibration_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GlobalSettings.DeviceConnection.IsConnected)
            {
                FormShowHelper.ShowMessage("仪器未连接".ToMultiLanguage(), null, null, MessageBoxIcon.None);
            }
            else
            {
                List<EnumCalibrationType> types = new List<EnumCalibrationType>
        {
            EnumCalibrationType.ZeroCalibration
        };
                FormCalibration form = new FormCalibration(types, true);
                FormShowHelper.ShowDialog(form, FormBorderStyle.FixedDialog, null, null, null, false, false);
            }
        }

        /// <summary>
        /// Same flow as zero calibration, except that the list passed to FormCalibration holds only
        /// EnumCalibrationType.Calibration.
        /// </summary>
        private void ToolWhiteCalibration_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GlobalSettings.DeviceConnection.IsConnected)
            {
                FormShowHelper.ShowMessage("仪器未连接".ToMultiLanguage(), null, null, MessageBoxIcon.None);
            }
            else
            {
                List<EnumCalibrationType> types = new List<EnumCalibrationType>
        {
            EnumCalibrationType.Calibration
        };
                FormCalibration form = new FormCalibration(types, true);
                FormShowHelper.ShowDialog(form, FormBorderStyle.FixedDialog, null, null, null, false, false);
            }
        }

 

     

        private void MenuFileExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            base.Close();
        }

        private void MenuSetupDeviceConnection_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormShowHelper.ShowDialog(new DeviceConnctionForm(), FormBorderStyle.FixedDialog, null, null, null, false, false);
        }

        /// <summary>
        /// The four setup menu entries open the same settings form at pages 0 to 3: device,
        /// measure, tolerance and print setup.
        /// </summary>
        private void MenuSetupDeviceSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowSetUp(0);
        }

        private void MenuSetupMeasureSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowSetUp(1);
        }

        private void MenuSetupToleranceSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowSetUp(2);
        }

        private void MenuFilePrintSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ShowSetUp(3);
        }

        /// <summary>
        /// Opens FormSetting at the given page and passes it a delegate that rebuilds the views.
        /// When isTip is true, every record in MeasureDataList is first recomputed with
        /// RefreshViewMeasureDatas so the views show values under the new settings. Grid columns
        /// are rebuilt before the rows, and the curve's check state is reset before the curve is
        /// redrawn.
        /// </summary>
        private void ShowSetUp(int index)
        {
            FormSetting form = new FormSetting(index, delegate (bool isTip) {
                    if (isTip)
                    {
                        this.dataHandler.RefreshViewMeasureDatas(this.MeasureDataList, true);
                    }
                    this.RefreshStandardAndSampleColumn();
                    this.RefreshProjectTree();
                    this.RefreshStandard();
                    this.RefreshSample();
                    this.RefreshGlossCurveCheck();
                    this.RefreshGlossCurve(0);
                });
            FormShowHelper.ShowDialog(form, FormBorderStyle.FixedDialog, null, null, null, false,false);
        }

        /// <summary>
        /// Opening the calibration selection dialog needs a connected instrument, just like the two
        /// calibration tool buttons.
        /// </summary>
        private void MenuOperationCalibration_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!GlobalSettings.DeviceConnection.IsConnected)
            {
                FormShowHelper.ShowMessage("仪器未连接".ToMultiLanguage(), null, null, MessageBoxIcon.None);
            }
            else
            {
                FormShowHelper.ShowDialog(new FormSelCalibration(), FormBorderStyle.Sizable, null, null, null, false, false);
            }
        }

        /// <summary>
        /// Adds a standard entered by hand. The dialog calls ValidationData with a proposed name,
        /// and the answer goes back through ValidationResult as true when another Standard-type
        /// record already has that name. Sample names are not checked against it.
        /// </summary>
        private void MenuSetupEnterTarget_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormAddStandard form = new FormAddStandard(0);
            form.ValidationData = delegate (string name)
            {
                bool nameExists = this.MeasureDataList.Exists(i => i.DataType == EnumMeasureDataType.Standard && i.Name == name);
                form.ValidationResult?.Invoke(nameExists);
            };
            if (FormShowHelper.ShowDialog(form, FormBorderStyle.FixedDialog, null, null, null, false, false) == DialogResult.OK)
            {
                // The new standard's index is one above the highest existing standard index. For
                // example, standards with indexes 1, 2 and 5 give the new one index 6, and an
                // empty list gives 1.
                int maxIndex = (this.MeasureDataList.Count > 0) ? this.MeasureDataList.Where(i => i.DataType == EnumMeasureDataType.Standard).Max(i => i.Index) : 0;
                form.StandardData.Index = maxIndex + 1;
                this.MeasureDataList.Add(form.StandardData);
                this.RefreshProjectTree();
                this.RefreshStandard();
                this.RefreshSample();
                this.RefreshGlossCurve(0);
            }
        }

        private void MenuOperationTargetDataSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormShowHelper.ShowDialog(new FormStandardValue(), FormBorderStyle.FixedDialog, null, null, null, false, false);
        }

        /// <summary>
        /// This handler requires a focused standard row, then reuses the standard download handler.
        /// That handler works on the selected rows, so if nothing is selected it sends nothing.
        /// </summary>
        private void MenuDataDownloadTarget_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridViewStandard.FocusedRowHandle < 0)
            {
                FormShowHelper.ShowMessage("请先测量标样".ToMultiLanguage(), null, null, MessageBoxIcon.None);
            }
            else
            {
                this.barButtonItemDownloadToDevice2_ItemClick(null, null);
            }
        }

        private void MenuDataTargetToDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormShowHelper.ShowDialog(new FormAddStandard(1), FormBorderStyle.FixedDialog, null, null, null, false, false);
        }

        private void MenuDataFromDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormShowHelper.ShowDialog(new FormDeviceData(), FormBorderStyle.FixedDialog, null, null, null, false, false);
        }

        private void MenuHelperAbout_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormShowHelper.ShowDialog(new AboutForm(), FormBorderStyle.FixedDialog, null, null, null, false, false);
        }

        /// <summary>
        /// Copies the selected standard rows into the local library through GlossManager.Add with
        /// no tolerance. Null rows are skipped. Add returns a success flag, which decides between
        /// the failure and success message.
        /// </summary>
        private void barButtonItemStandardSaveToLocal_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridViewStandard != null && this.gridViewStandard.GetSelectedRows().Length != 0)
            {
                List<ViewMeasureData> list = new List<ViewMeasureData>();
                int[] rows = this.gridViewStandard.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    int row = rows[i];
                    ViewMeasureData item = (ViewMeasureData)this.gridViewStandard.GetRow(row);
                    if (item != null)
                    {
                        list.Add(item);
                    }
                }
                if (!new GlossManager().Add(list, null))
                {
                    FormShowHelper.ShowMessage("保存失败".ToMultiLanguage(), null, null, MessageBoxIcon.None);
                }
                else
                {
                    FormShowHelper.ShowMessage("保存成功".ToMultiLanguage(), null, null, MessageBoxIcon.None);
                }
            }
        }

        /// <summary>
        /// Saves the selected sample rows to the local library, this time passing the current
        /// standard's ToleranceInfo to GlossManager.Add.
        /// </summary>
        private void barButtonItemSaveSampleToLocal_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridViewSample != null && this.gridViewSample.GetSelectedRows().Length != 0)
            {
                List<ViewMeasureData> list = new List<ViewMeasureData>();
                int[] rows = this.gridViewSample.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    int row = rows[i];
                    ViewMeasureData item = (ViewMeasureData)this.gridViewSample.GetRow(row);
                    if (list != null)
                    {
                        list.Add(item);
                    }
                }
                if (!new GlossManager().Add(list, this.currentStandard.ToleranceInfo))
                {
                    FormShowHelper.ShowMessage("保存失败".ToMultiLanguage(), null, null, MessageBoxIcon.None);
                }
                else
                {
                    FormShowHelper.ShowMessage("保存成功".ToMultiLanguage(), null, null, MessageBoxIcon.None);
                }
            }
        }

        /// <summary>
        /// Converts each selected standard row with ConvertToStructStandard and no reference
        /// standard, then sends the whole list to the instrument.
        /// </summary>
        private void barButtonItemDownloadToDevice2_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridViewStandard != null && this.gridViewStandard.GetSelectedRows().Length != 0)
            {
                List<StructGlossStandard> structGlosses = new List<StructGlossStandard>();
                int[] rows = this.gridViewStandard.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    int row = rows[i];
                    ViewMeasureData item = (ViewMeasureData)this.gridViewStandard.GetRow(row);
                    structGlosses.Add(this.dataHandler.ConvertToStructStandard(item, null));
                }
                this.Send_DownloadDataCmd(structGlosses);
            }
        }

        /// <summary>
        /// Sample rows are converted against currentStandard. It is read once before the loop, so
        /// every sample in this batch uses the same reference.
        /// </summary>
        private void barButtonItemDownloadToDevice_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridViewSample != null && this.gridViewSample.GetSelectedRows().Length != 0)
            {
                List<StructGlossStandard> structGlosses = new List<StructGlossStandard>();
                ViewMeasureData Standard = this.currentStandard;
                int[] rows = this.gridViewSample.GetSelectedRows();
                for (int i = 0; i < rows.Length; i++)
                {
                    int row = rows[i];
                    ViewMeasureData item = (ViewMeasureData)this.gridViewSample.GetRow(row);
                    structGlosses.Add(this.dataHandler.ConvertToStructStandard(item, Standard));
                }
                this.Send_DownloadDataCmd(structGlosses);
            }
        }
        /// <summary>
        /// Sends the standards one at a time, awaiting each result before sending the next. At the
        /// first failure it shows that result's message and stops, so standards sent before it stay
        /// on the instrument. The success message appears only after all have succeeded. Because
        /// the method is async void, the click handler returns at the first await while the sending
        /// continues.
        /// </summary>
        private async void Send_DownloadDataCmd(List<StructGlossStandard> structGlosses)
        {
            foreach (StructGlossStandard standard in structGlosses)
            {
                ReturnResult result = await DeviceConnectionHelper.GlossSendNewStandardAsync(standard);
                if (!result.Success)
                {
                    FormShowHelper.ShowMessage(result.Message, null, null, MessageBoxIcon.None);
                    return;
                }

            }
            FormShowHelper.ShowMessage("下载成功".ToMultiLanguage(), null, null, MessageBoxIcon.None);
        }


        /// <summary>
        /// Renames a standard and edits its remark. A name counts as taken if any other record in
        /// the same group, standard or sample, already uses it; the record being edited is excluded
        /// by its uid.
        /// </summary>
        private void barButtonItemStandardRenameRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridViewStandard.FocusedRowHandle > -1)
            {
                ViewMeasureData standard = this.gridViewStandard.GetRow(this.gridViewStandard.FocusedRowHandle) as ViewMeasureData;
                FormMeasureName form = new FormMeasureName(3, standard.Uid, standard.Name, standard.Remark);

                form.ValidationData = (uid, name) =>
                {
                    bool nameExists = this.MeasureDataList.Exists(i => i.GroupUid == standard.GroupUid && i.Uid != uid && i.Name == name);
                    form.ValidationResult?.Invoke(nameExists);
                };
                if (DialogResult.OK == FormShowHelper.ShowDialog(form, FormBorderStyle.FixedDialog, null, null, null, false, false))
                {
                    // Every record sharing the standard's Uid gets the new name and remark, not
                    // only the row shown in the grid.
                    this.MeasureDataList.FindAll(i => i.Uid == standard.Uid).ForEach(delegate (ViewMeasureData i)
                    {
                        i.Name = form.DataName;
                        i.Remark = form.DataRemark;
                    });
                    this.RefreshProjectTree();
                    this.RefreshStandard();
                    this.RefreshSample();
                    this.RefreshGlossCurve(0);
                }
            }
        }

        /// <summary>
        /// Renames a sample using the same same-group validation as the standard rename. The
        /// standard grid is not rebuilt afterwards, because only a sample changed.
        /// </summary>
        private void barButtonItemRenameRemark_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridViewSample.FocusedRowHandle >= 1)
            {
                ViewMeasureData sample = this.gridViewSample.GetRow(this.gridViewSample.FocusedRowHandle) as ViewMeasureData;
                FormMeasureName form = new FormMeasureName(4, sample.Uid, sample.Name, sample.Remark);
                form.ValidationData = (uid, name) =>
                {
                    bool nameExists = this.MeasureDataList.Exists(i => i.GroupUid == sample.GroupUid && i.Uid != uid && i.Name == name);
                    form.ValidationResult?.Invoke(nameExists);
                };
                if (DialogResult.OK == FormShowHelper.ShowDialog(form, FormBorderStyle.FixedDialog, null, null, null, false, false))
                {
                    this.MeasureDataList.FindAll(i => i.Uid == sample.Uid).ForEach(delegate (ViewMeasureData i)
                    {
                        i.Name = form.DataName;
                        i.Remark = form.DataRemark;
                    });
                    this.RefreshProjectTree();
                    this.RefreshSample();
                    this.RefreshGlossCurve(0);
                }
            }
        }

        /// <summary>
        /// Deleting a standard deletes its whole group. The handler collects the GroupUid of each
        /// selected row, then removes every record with that GroupUid, meaning the standard and all
        /// samples measured against it. Null rows are skipped.
        /// </summary>
        private void barButtonItemStandardDelete_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridViewStandard.GetSelectedRows().Length != 0)
            {
                if (DialogResult.Yes == FormShowHelper.ShowMessage("确定要删除选中的标样及下属试样？".ToMultiLanguage(), "提示".ToMultiLanguage(), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                {
                    List<string> groupDelUID = new List<string>();
                    int[] rows = this.gridViewStandard.GetSelectedRows();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        int row = rows[i];
                        ViewMeasureData item = this.gridViewStandard.GetRow(row) as ViewMeasureData;
                        if (item != null)
                        {
                            groupDelUID.Add(item.GroupUid);
                        }
                    }
                    foreach (string groupUid in groupDelUID)
                    {
                        this.MeasureDataList.RemoveAll(m => m.GroupUid == groupUid);
                    }
                    this.RefreshProjectTree();
                    this.RefreshStandard();
                    this.RefreshSample();
                    this.RefreshGlossCurve(0);
                }
            }
        }

        /// <summary>
        /// Only rows whose DataType is Sample are deleted, each removed by Uid. Any Standard-type
        /// row selected in this grid is left in place.
        /// </summary>
        private void barButtonItemDeleteSample_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.gridViewSample.GetSelectedRows().Length != 0)
            {
                if (DialogResult.Yes == FormShowHelper.ShowMessage("确定要删除选中的试样？".ToMultiLanguage(), "提示".ToMultiLanguage(), MessageBoxButtons.YesNo, MessageBoxIcon.None))
                {
                    List<string> sampleDelUID = new List<string>();
                    int[] rows = this.gridViewSample.GetSelectedRows();
                    for (int i = 0; i < rows.Length; i++)
                    {
                        int row = rows[i];
                        ViewMeasureData item = this.gridViewSample.GetRow(row) as ViewMeasureData;
                        if (item.DataType == EnumMeasureDataType.Sample)
                        {
                            sampleDelUID.Add(item.Uid);
                        }
                    }
                    foreach (string uid in sampleDelUID)
                    {
                        this.MeasureDataList.RemoveAll(i => i.Uid == uid);
                    }
                    this.RefreshProjectTree();
                    this.RefreshSample();
                    this.RefreshGlossCurve(0);
                }
            }
        }

        /// <summary>
        /// Makes the selected sample the standard of its group and turns the old standard into a
        /// sample. The two records swap Index, the tolerance moves from the old standard to the new
        /// one, and their DataType values are exchanged. For example, a standard with Index 1 and a
        /// sample with Index 3 become a standard with Index 1 and a sample with Index 3, but as the
        /// other record each. Only that group's records are then recomputed, with the flag set to
        /// false.
        /// </summary>
        private void ToolSetAsStandard_ItemClick(object sender, ItemClickEventArgs e)
        {
            ViewMeasureData sample = this.currentSample;
            ViewMeasureData standard = this.currentStandard;
            if (sample == null)
            {
                FormShowHelper.ShowMessage("请选择试样".ToMultiLanguage(), null, null, MessageBoxIcon.None);
            }
            else
            {
                int tempIndex = standard.Index;
                standard.Index = sample.Index;
                sample.Index = tempIndex;
                sample.ToleranceInfo = standard.ToleranceInfo;
                standard.ToleranceInfo = null;
                sample.DataType = EnumMeasureDataType.Standard;
                standard.DataType = EnumMeasureDataType.Sample;
                this.dataHandler.RefreshViewMeasureDatas(this.MeasureDataList.FindAll(i => i.GroupUid == sample.GroupUid), false);
                this.RefreshProjectTree();
                this.RefreshStandard();
                this.RefreshSample();
                this.RefreshGlossCurve(0);
            }
        }
        #endregion


        #region GlossTreeHandler
        /// <summary>
        /// Only tree nodes with an empty Code select data. A node whose parent is "tree_2" is
        /// treated as a standard. Any other node is treated as a sample, and its parent id is
        /// passed along with its own id. The curve is redrawn after either selection.
        /// </summary>
        private void treeProject_RowClick(object sender, DevExpress.XtraTreeList.RowClickEventArgs e)
        {
            if (this.treeProject.FocusedNode != null)
            {
                TreeListNode focusedNode = this.treeProject.FocusedNode;
                ProjectItem projectItem = this.treeProject.GetRow(focusedNode.Id) as ProjectItem;
                if (string.IsNullOrEmpty(projectItem.Code))
                {
                    if (projectItem.ParentId == "tree_2")
                    {
                        this.SelectStandard(projectItem.Id);
                    }
                    else
                    {
                        this.SelectSample(projectItem.ParentId, projectItem.Id);
                    }
                    this.RefreshGlossCurve(0);
                }
            }

        }

        /// <summary>
        /// Clears the current standard selection, then focuses and selects the first row whose Uid
        /// matches. After that it rebuilds the sample grid for that standard. If no row matches,
        /// the standard grid is left with nothing selected.
        /// </summary>
        private void SelectStandard(string standardId)
        {
            int[] rows = this.gridViewStandard.GetSelectedRows();
            for (int i = 0; i < rows.Length; i++)
            {
                int row = rows[i];
                this.gridViewStandard.UnselectRow(row);
            }
            for (int j = 0; j < this.gridViewStandard.RowCount; j++)
            {
                ViewMeasureData rowData = (ViewMeasureData)this.gridViewStandard.GetRow(j);
                if (rowData.Uid == standardId)
                {
                    this.gridViewStandard.FocusedRowHandle = j;
                    this.gridViewStandard.SelectRow(j);
                    break;
                }
            }
            this.RefreshSample();
        }
        #endregion
    }
}
