/*
 * Lists the glossmeter's self-calibration entries, one row per used angle slot of each device
 * record, and lets the user add pending entries, download them, and delete entries from the
 * device. ReadData fills the shared calibrationDatas list from the device through GetData, and
 * RefreshData sorts it, flags entries that break the curve order, binds it to the grid and redraws
 * the chart. Download and delete both pass a copy of the list to GetNewGlossMeasureResult, which
 * packs entries into records of three angle slots. The device records being rewritten are deleted
 * first, the packed records are sent, and the list is read back from the device. Entries with
 * IsAdd set exist only in the list until downloaded.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using LorvaTix.BaseClass.PopupForm;
using LorvaTix.BaseClass;
using LorvaTix.Globalization;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Tools;
using Glossmeter.Entitys;
using DevExpress.XtraEditors;
using Newtonsoft.Json;
using System.Threading.Tasks;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraCharts;
using LorvaTix.Popups;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;

namespace LorvaTix.GlossQC
{
	public partial class FormSelCalibration : BaseForm
	{
		/// <summary>
		/// Shared by every handler: device entries plus pending IsAdd entries; ReadData clears it
		/// and GetData swaps in a freshly read list.
		/// </summary>
		List<SelfCalibrationData> calibrationDatas = new List<SelfCalibrationData>();

		public FormSelCalibration()
		{
			InitializeComponent();
		}

		private async void FormSelCalibration_Load(object sender, EventArgs e)
		{
			// Reading must finish before RefreshData binds the grid and sets the angle checkboxes
			// from the data.
			await ReadData();

			RefreshData();
		}

		private void gridViewSample_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
			// Row handles are zero-based, so the first data row shows 1; negative handles keep
			// their default indicator text.
			if (e.Info.IsRowIndicator && e.RowHandle >= 0)
			{
				e.Info.DisplayText = (e.RowHandle + 1).ToString();
			}
		}

		private void gridViewSample_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			// The cell keeps the EnumMeasureAngle value; only the shown text becomes the enum's
			// description.
			if (e.Column == colMeasureAngle && e.Value != null)
			{
				e.DisplayText = EnumHelper.ToDescription((EnumMeasureAngle)e.Value);
			}
		}

		/// <summary>
		/// Reads device records 0 to number-1 one by one and turns each used angle slot into an
		/// entry. Returns null when every read succeeds, or the device message from the first
		/// failed read, in which case calibrationDatas is not replaced.
		/// </summary>
		private async Task<string> GetData(int number)
		{
			List<SelfCalibrationData> datas = new List<SelfCalibrationData>();
			for (int i = 0; i < number; i++)
			{
				ReturnResult<GlossMeasureResult> res = await DeviceConnectionHelper.GlossReadSingleSelfDataAsync(i);
				if (!res.Success)
				{
					return res.Message;
				}
				else
				{
					// The test is false only when both the calibrated and original values equal
					// -10, which marks an empty slot; e.g. Gloss_20 = -10 with OriGloss_20 = 12.3
					// still yields a row. The calibrated value fills both StandardValue and
					// CalibrationValue.
					if (res.Result.Gloss_20 != res.Result.OriGloss_20 || res.Result.Gloss_20 != -10)
					{
						datas.Add(new SelfCalibrationData
						{
							Index = i,
							MeasureAngle = EnumMeasureAngle.Angle_20,
							StandardValue = res.Result.Gloss_20,
							MeasureValue = res.Result.OriGloss_20,
							CalibrationValue = res.Result.Gloss_20
						});
					}
					// Same empty-slot test as for the 20° slot.
					if (res.Result.Gloss_60 != res.Result.OriGloss_60 || res.Result.Gloss_60 != -10)
					{
						datas.Add(new SelfCalibrationData
						{
							Index = i,
							MeasureAngle = EnumMeasureAngle.Angle_60,
							StandardValue = res.Result.Gloss_60,
							MeasureValue = res.Result.OriGloss_60,
							CalibrationValue = res.Result.Gloss_60
						});
					}
					if (res.Result.Gloss_85 != res.Result.OriGloss_85 || res.Result.Gloss_85 != -10)
					{
						datas.Add(new SelfCalibrationData
						{
							Index = i,
							MeasureAngle = EnumMeasureAngle.Angle_85,
							StandardValue = res.Result.Gloss_85,
							MeasureValue = res.Result.OriGloss_85,
							CalibrationValue = res.Result.Gloss_85
						});
					}
				}

				// Progress counts records read, running from 1 to number, the maximum ReadData
				// passes to ProgressForm.
				ProgressForm.UpdateProgress((i + 1), $"{"正在读取数据".ToMultiLanguage()}...");
			}
			calibrationDatas = datas;
			return null;
		}

		/// <summary>
		/// Puts entries already on the device before pending (IsAdd) entries and orders each group
		/// with CompareData; returning 1 when only x is pending places x after y.
		/// </summary>
		private int CompareDataAdd(SelfCalibrationData x, SelfCalibrationData y)
		{
			if (x.IsAdd == y.IsAdd)
			{
				return CompareData(x, y);
			}
			else
			{
				if (x.IsAdd && !y.IsAdd)
				{
					return 1;
				}
				else
				{
					return -1;
				}
			}
		}

		/// <summary>
		/// Ascending by angle, then measured value, then standard value; 0 only when all three
		/// match. Example: (60°, 30, 40) sorts before (60°, 50, 35).
		/// </summary>
		private int CompareData(SelfCalibrationData x, SelfCalibrationData y)
		{
			if (x.MeasureAngle == y.MeasureAngle)
			{
				if (x.MeasureValue == y.MeasureValue)
				{
					if (x.StandardValue != y.StandardValue)
					{
						if (x.StandardValue < y.StandardValue)
						{
							return -1;
						}
						else
						{
							return 1;
						}
					}
					else
					{
						return 0;
					}
				}
				else
				{
					if (x.MeasureValue < y.MeasureValue)
					{
						return -1;
					}
					else
					{
						return 1;
					}
				}
			}
			else
			{
				if (x.MeasureAngle < y.MeasureAngle)
				{
					return -1;
				}
				else
				{
					return 1;
				}
			}
		}

		private async void btnRead_Click(object sender, EventArgs e)
		{
			await ReadData();
			RefreshData();
		}

		private async Task ReadData()
		{
			// On failure the message is shown and the current list is kept unchanged.
			ReturnResult<int> res = await DeviceConnectionHelper.GlossReadSelfDataCountAsync();
			if (!res.Success)
			{
				FormShowHelper.ShowMessage(res.Message);
				return;
			}
			// Cleared only after the count read succeeds; with a count of 0 the list stays empty.
			calibrationDatas.Clear();

			int number = res.Result;
			if (number > 0)
			{
				// The dialog runs the delegate, which waits for GetData and hands back its message
				// string; the record count sets the progress range.
				ProgressForm progressForm = new ProgressForm(() =>
				{
					return GetData(number).Result;
				}, number, "读取数据中...".ToMultiLanguage());
				FormShowHelper.ShowDialog(progressForm, FormBorderStyle.None, Color.Transparent, this);
				// A non-empty result is the message from the first failed read; the list stays
				// empty because GetData did not swap its list in.
				if (!string.IsNullOrEmpty(progressForm.Result))
				{
					FormShowHelper.ShowMessage(progressForm.Result);
					FormShowHelper.CloseLoadingForm();
				}
			}
		}

		/// <summary>
		/// Runs its body on the UI thread through Invoke, and ends with one chart redraw.
		/// </summary>
		public void RefreshData()
		{
			this.Invoke(new Action(() =>
			{
				if (calibrationDatas.Count > 0)
				{
					// Sorting by CompareData first puts each angle's entries in ascending measured
					// order, so the warning pass only compares neighbours.
					calibrationDatas.Sort(CompareData);
					calibrationDatas[0].IsWarning = false;
					for (int i = 1; i < calibrationDatas.Count; i++)
					{
						calibrationDatas[i].IsWarning = false;
						// Flags an entry whose measured value rises over its neighbour's at the
						// same angle while its standard value falls. Example: (60°, measured 30,
						// standard 40) then (60°, measured 50, standard 35) flags the second.
						// Equal measured values are never flagged.
						if (calibrationDatas[i - 1].MeasureAngle == calibrationDatas[i].MeasureAngle
							&& calibrationDatas[i].MeasureValue > calibrationDatas[i - 1].MeasureValue
							&& calibrationDatas[i].StandardValue < calibrationDatas[i - 1].StandardValue)
						{
							calibrationDatas[i].IsWarning = true;
						}
					}
					// Re-sorts for display, device entries first and pending ones last; the flags
					// set above stay on the entries.
					calibrationDatas.Sort(CompareDataAdd);
				}
				gridControlSample.DataSource = calibrationDatas;
				gridControlSample.RefreshDataSource();
				// Drops check-box selections from before the refresh, so a later delete acts only
				// on rows picked afterwards.
				foreach (int rowHandle in gridViewSample.GetSelectedRows())
				{
					gridViewSample.UnselectRow(rowHandle);
				}

				// Keeps the shared checkbox handler from redrawing the chart for each box set
				// below; one RefreshChart follows.
				chartEventCancel = true;
				// Boxes are set from the data only when none is checked, so the user's choice
				// survives later refreshes; each box is checked when any entry has that angle.
				if (calibrationDatas.Count > 0 && !chk_Device_Gloss20.Checked
					&& !chk_Device_Gloss60.Checked
					&& !chk_Device_Gloss85.Checked)
				{
					chk_Device_Gloss20.Checked = calibrationDatas.Exists(i => i.MeasureAngle == EnumMeasureAngle.Angle_20);
					chk_Device_Gloss60.Checked = calibrationDatas.Exists(i => i.MeasureAngle == EnumMeasureAngle.Angle_60);
					chk_Device_Gloss85.Checked = calibrationDatas.Exists(i => i.MeasureAngle == EnumMeasureAngle.Angle_85);
				}
				chartEventCancel = false;
				RefreshChart();
			}));
		}

		private void btnAdd_Click(object sender, EventArgs e)
		{
			// The callback appends the new entry and refreshes; nothing reaches the device until
			// Download.
			FormShowHelper.ShowDialog(new FormAddSelfCalibration(data =>
			{
				calibrationDatas.Add(data);
				RefreshData();
			}), FormBorderStyle.FixedDialog);
		}

		private async void btnDownload_Click(object sender, EventArgs e)
		{
			// Does nothing unless at least one pending entry exists.
			if (calibrationDatas.Exists(i => i.IsAdd))
			{
				List<int> delIndexs;
				// The call gets a copy, so device entries whose record holds all three angles stay
				// listed when the download stops. delIndexs gets every device record that is left
				// and will be rewritten.
				List<GlossMeasureResult> measureResults = GetNewGlossMeasureResult(calibrationDatas.ToList(), out delIndexs);
				if (measureResults.Count > 0)
				{
					// The prompt appears only when RefreshData flagged an entry; any answer but
					// Yes cancels before the device is touched.
					if (calibrationDatas.Exists(i => i.IsWarning) && DialogResult.Yes != FormShowHelper.ShowMessage(
						"下载的数据异常，是否继续下载？".ToMultiLanguage(),
						"提示".ToMultiLanguage(),
						MessageBoxButtons.YesNo,
						MessageBoxIcon.Asterisk))
					{
						return;
					}

					FormShowHelper.ShowLoadingForm($"{"下载中".ToMultiLanguage()}...");
					// Records being rewritten are deleted before the packed records are sent; a
					// failure stops the handler with the list neither changed nor re-read.
					if (delIndexs.Count > 0)
					{
						foreach (int i in delIndexs)
						{
							ReturnResult res = await DeviceConnectionHelper.GlossSendDelSelfDataAsync(i);
							if (!res.Success)
							{
								FormShowHelper.CloseLoadingForm();
								FormShowHelper.ShowMessage(res.Message);
								return;
							}
						}
					}
					foreach (GlossMeasureResult data in measureResults)
					{
						ReturnResult res = await DeviceConnectionHelper.GlossSendSelfDataAsync(data);
						if (!res.Success)
						{
							FormShowHelper.CloseLoadingForm();
							FormShowHelper.ShowMessage(res.Message);
							return;
						}
					}
					// ReadData clears the list and rebuilds it from the device, so the pending
					// entries are replaced by what was just written.
					FormShowHelper.CloseLoadingForm(); await ReadData();
				}

				FormShowHelper.ShowMessage("下载成功".ToMultiLanguage());
				RefreshData();
			}
		}

		/// <summary>
		/// Deletes the checked rows. Pending rows are only dropped from the list; a device row
		/// causes its whole record to be deleted and the remaining device entries to be repacked
		/// and sent again.
		/// </summary>
		private async void btnDeleteSingle_Click(object sender, EventArgs e)
		{
			int[] rowHandles = gridViewSample.GetSelectedRows();
			if (rowHandles.Length == 0)
			{
				FormShowHelper.ShowMessage("请选择行".ToMultiLanguage());
				return;
			}
			if (DialogResult.Yes != FormShowHelper.ShowMessage("确定要删除选中的数据吗？".ToMultiLanguage(), "提示".ToMultiLanguage(), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
			{
				return;
			}

			List<SelfCalibrationData> selfCalibrations = new List<SelfCalibrationData>();
			foreach (int rowHandle in rowHandles)
			{
				selfCalibrations.Add(gridViewSample.GetRow(rowHandle) as SelfCalibrationData);
			}
			List<int> delIndexs = new List<int>();
			foreach (SelfCalibrationData selfCalibration in selfCalibrations)
			{
				calibrationDatas.Remove(selfCalibration);
				// Several selected angles can share one device record, so each index is collected
				// once.
				if (!selfCalibration.IsAdd && !delIndexs.Contains(selfCalibration.Index))
				{
					delIndexs.Add(selfCalibration.Index);
				}
			}
			// When only pending rows were selected, the device is not touched.
			if (delIndexs.Count > 0)
			{
				// Pending entries are held aside so the repack writes only device entries; they
				// are appended again after the re-read.
				List<SelfCalibrationData> addData = calibrationDatas.FindAll(i => i.IsAdd);
				foreach (SelfCalibrationData selfCalibration in addData)
				{
					calibrationDatas.Remove(selfCalibration);
				}

				List<int> tempindexs;
				// Example: record 0 {20°, 60°, 85°} and record 1 {20°, 60°}; deleting 60° from
				// record 0 leaves both records partial, so both indexes land in tempindexs and the
				// four entries pack into one full record plus one holding the other 20° entry.
				List<GlossMeasureResult> measureResults = GetNewGlossMeasureResult(calibrationDatas.ToList(), out tempindexs);

				FormShowHelper.ShowLoadingForm($"{"删除中".ToMultiLanguage()}...");

				// Adds every partial record the repack rewrote, so each is deleted before the
				// packed records are sent.
				foreach (int tempIndex in tempindexs)
				{
					if (!delIndexs.Contains(tempIndex))
					{
						delIndexs.Add(tempIndex);
					}
				}
				// A failed delete stops the handler and shows the device message.
				foreach (int i in delIndexs)
				{
					ReturnResult res = await DeviceConnectionHelper.GlossSendDelSelfDataAsync(i);
					if (!res.Success)
					{
						FormShowHelper.CloseLoadingForm();
						FormShowHelper.ShowMessage(res.Message);
						return;
					}
				}
				if (measureResults.Count > 0)
				{
					foreach (GlossMeasureResult data in measureResults)
					{
						ReturnResult res = await DeviceConnectionHelper.GlossSendSelfDataAsync(data);
						if (!res.Success)
						{
							FormShowHelper.CloseLoadingForm();
							FormShowHelper.ShowMessage(res.Message);
							return;
						}
					}
					// Both branches re-read, after which the list holds only device entries until
					// addData is appended.
					FormShowHelper.CloseLoadingForm(); await ReadData();
				}
				else
				{
					FormShowHelper.CloseLoadingForm(); await ReadData();
				}
				// Pending entries return at the end of the list; RefreshData re-sorts them.
				if (addData.Count > 0)
				{
					calibrationDatas.AddRange(addData);
				}
			}

			FormShowHelper.ShowMessage("删除成功".ToMultiLanguage());
			RefreshData();
		}

		/// <summary>
		/// Packs entries into records of three angle slots, -10 marking an empty slot, and changes
		/// the list it is given. A device record with exactly three entries is left alone and its
		/// entries dropped; every other device entry's Index goes into delIndexs, since that record
		/// is rewritten. Each remaining entry fills the first result record whose slot for its
		/// angle is free, else a new record.
		/// </summary>
		private List<GlossMeasureResult> GetNewGlossMeasureResult(List<SelfCalibrationData> selfCalibrations, out List<int> delIndexs)
		{
			delIndexs = new List<int>();
			List<GlossMeasureResult> result = new List<GlossMeasureResult>();
			if (selfCalibrations.Count > 0)
			{
				List<int> indexs = selfCalibrations.Where(i => !i.IsAdd).Select(k => k.Index).Distinct().ToList();
				if (indexs.Count > 0)
				{
					foreach (int index in indexs)
					{
						// Three entries means every angle slot of that record is used, since
						// GetData yields at most one entry per angle per record, so the record
						// needs no rewrite.
						if (selfCalibrations.Count(i => i.Index == index && !i.IsAdd) == 3)
						{
							selfCalibrations.RemoveAll(i => i.Index == index && !i.IsAdd);
						}
					}
				}

				foreach (SelfCalibrationData selfCalibration in selfCalibrations)
				{
					if (!selfCalibration.IsAdd && !delIndexs.Contains(selfCalibration.Index))
					{
						delIndexs.Add(selfCalibration.Index);
					}
					if (selfCalibration.MeasureAngle == EnumMeasureAngle.Angle_20)
					{
						// Taking the earliest record with a free 20° slot packs entries densely;
						// e.g. 20°, 60°, 20° in that order give {20°, 60°} and {20°}.
						GlossMeasureResult freeRecord20 = result.Find(i => i.Gloss_20 == -10);
						if (freeRecord20 != null)
						{
							freeRecord20.Gloss_20 = selfCalibration.StandardValue;
							freeRecord20.OriGloss_20 = selfCalibration.MeasureValue;
							continue;
						}
					}
					else if (selfCalibration.MeasureAngle == EnumMeasureAngle.Angle_60)
					{
						GlossMeasureResult freeRecord60 = result.Find(i => i.Gloss_60 == -10);
						if (freeRecord60 != null)
						{
							freeRecord60.Gloss_60 = selfCalibration.StandardValue;
							freeRecord60.OriGloss_60 = selfCalibration.MeasureValue;
							continue;
						}
					}
					else if (selfCalibration.MeasureAngle == EnumMeasureAngle.Angle_85)
					{
						GlossMeasureResult freeRecord85 = result.Find(i => i.Gloss_85 == -10);
						if (freeRecord85 != null)
						{
							freeRecord85.Gloss_85 = selfCalibration.StandardValue;
							freeRecord85.OriGloss_85 = selfCalibration.MeasureValue;
							continue;
						}
					}

					// No record has a free slot for this angle, so a new one starts with every
					// slot at -10 and only this angle filled.
					GlossMeasureResult measureData = new GlossMeasureResult
					{
						Gloss_20 = -10,
						Gloss_60 = -10,
						Gloss_85 = -10,
						OriGloss_20 = -10,
						OriGloss_60 = -10,
						OriGloss_85 = -10
					};
					switch (selfCalibration.MeasureAngle)
					{
						case EnumMeasureAngle.Angle_20:
							measureData.Gloss_20 = selfCalibration.StandardValue;
							measureData.OriGloss_20 = selfCalibration.MeasureValue;
							break;

						case EnumMeasureAngle.Angle_60:
							measureData.Gloss_60 = selfCalibration.StandardValue;
							measureData.OriGloss_60 = selfCalibration.MeasureValue;
							break;

						case EnumMeasureAngle.Angle_85:
							measureData.Gloss_85 = selfCalibration.StandardValue;
							measureData.OriGloss_85 = selfCalibration.MeasureValue;
							break;
					}
					result.Add(measureData);
				}
			}

			return result;
		}

		/// <summary>
		/// Deletes every device record the list refers to, each index once, then clears the list
		/// including pending entries; a failed delete returns with the list kept as it was.
		/// </summary>
		private async void btnDeleteAll_Click(object sender, EventArgs e)
		{
			if (calibrationDatas.Count == 0)
			{
				return;
			}
			if (DialogResult.Yes != FormShowHelper.ShowMessage("确定要删除所有数据吗？".ToMultiLanguage(), "提示".ToMultiLanguage(), MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
			{
				return;
			}
			// Deferred query, evaluated by Count() and again by the foreach, both before the list
			// is cleared.
			var indexs = calibrationDatas.Where(i => !i.IsAdd).Select(k => k.Index).Distinct();
			if (indexs.Count() > 0)
			{
				FormShowHelper.ShowLoadingForm($"{"删除中".ToMultiLanguage()}...");
				foreach (int index in indexs)
				{
					ReturnResult res = await DeviceConnectionHelper.GlossSendDelSelfDataAsync(index);
					if (!res.Success)
					{
						FormShowHelper.CloseLoadingForm();
						FormShowHelper.ShowMessage(res.Message);
						return;
					}
				}
				FormShowHelper.CloseLoadingForm();
			}

			calibrationDatas.Clear();
			FormShowHelper.ShowMessage("删除成功".ToMultiLanguage());
			RefreshData();
		}

		/// <summary>
		/// Warning rows are red in every column; otherwise the saved-to-device column is orange for
		/// pending and green for stored entries, and other cells black.
		/// </summary>
		private void gridViewSample_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.RowHandle < 0)
			{
				return;
			}
			SelfCalibrationData data = gridViewSample.GetRow(e.RowHandle) as SelfCalibrationData;
			if (data is null)
			{
				return;
			}
			e.Appearance.ForeColor = data.IsWarning ? Color.Red : Color.Black;
			if (e.Column == colIsAdd && !data.IsWarning)
			{
				e.Appearance.ForeColor = data.IsAdd ? Color.Orange : Color.Green;
			}
		}

		private void gridViewSample_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			SelfCalibrationData data = e.Row as SelfCalibrationData;
			// A pending (IsAdd) entry shows "No" in the saved-to-device column, a stored one
			// "Yes".
			if (e.Column == colIsAdd)
			{
				e.Value = data.IsAdd ? "否".ToMultiLanguage() : "是".ToMultiLanguage();
			}
		}

		/// <summary>
		/// Set by RefreshData while it checks the angle boxes in code, so the handler below skips
		/// those redraws.
		/// </summary>
		bool chartEventCancel = false;
		/// <summary>
		/// Wired to all three angle checkboxes.
		/// </summary>
		private void chk_Device_Gloss20_CheckedChanged(object sender, EventArgs e)
		{
			if (chartEventCancel)
			{
				return;
			}
			RefreshChart();
		}

		/// <summary>
		/// Rebuilds the chart from scratch: one line per angle plotting measured value (x) against
		/// standard value (y) for that angle's entries in list order; only series of checked angles
		/// are added.
		/// </summary>
		private void RefreshChart()
		{
			this.Invoke(new Action(() =>
			{
				//清空图形数据
				if (chartCurve.Series.Count > 0)
				{
					chartCurve.Series.Clear();
				}

				Series series_20Degree = new Series("20°", ViewType.Line);
				series_20Degree.View = new LineSeriesView() { MarkerVisibility = DefaultBoolean.False };
				Series series_60Degree = new Series("60°", ViewType.Line);
				series_60Degree.View = new LineSeriesView() { MarkerVisibility = DefaultBoolean.False };
				Series series_85Degree = new Series("85°", ViewType.Line);
				series_85Degree.View = new LineSeriesView() { MarkerVisibility = DefaultBoolean.False };

				// Every line starts at (0, 0) before the entries' points.
				series_20Degree.Points.Add(new SeriesPoint(0, 0));
				series_60Degree.Points.Add(new SeriesPoint(0, 0));
				series_85Degree.Points.Add(new SeriesPoint(0, 0));
				foreach (SelfCalibrationData data in calibrationDatas)
				{
					switch (data.MeasureAngle)
					{
						case EnumMeasureAngle.Angle_20:
							series_20Degree.Points.Add(new SeriesPoint(data.MeasureValue_Text, data.StandardValue_Text));
							break;
						case EnumMeasureAngle.Angle_60:
							series_60Degree.Points.Add(new SeriesPoint(data.MeasureValue_Text, data.StandardValue_Text));
							break;
						case EnumMeasureAngle.Angle_85:
							series_85Degree.Points.Add(new SeriesPoint(data.MeasureValue_Text, data.StandardValue_Text));
							break;
					}
				}
				if (chk_Device_Gloss20.Checked)
				{
					chartCurve.Series.Add(series_20Degree);
				}
				if (chk_Device_Gloss60.Checked)
				{
					chartCurve.Series.Add(series_60Degree);
				}
				if (chk_Device_Gloss85.Checked)
				{
					chartCurve.Series.Add(series_85Degree);
				}
			}));
		}
	}
}
