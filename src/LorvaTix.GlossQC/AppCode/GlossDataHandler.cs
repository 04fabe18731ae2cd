/*
 * Turns gloss readings into grid rows, tree nodes, device structures and files for the gloss QC
 * screens. MeasureData records, instrument results and TGlossData records become ViewMeasureData
 * rows grouped by GroupUid, where a group holds a standard and its samples. SetSampleDGloss works
 * out each sample's difference from its group standard and a pass or fail text against that
 * standard's tolerances. The same grouping drives the project tree, the Excel export and the .hpg
 * files, which come either in a two-line JSON format written here or in a fixed-block binary
 * format that is only read. Tolerances, decimal places, device angles and device info come from
 * global settings, so results depend on their state when each method is called.
 */
using LorvaTix.BaseClass.PopupForm;
using LorvaTix.Globalization;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Params;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Tables;
using LorvaTix.Tools;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraTreeList.Nodes;
using Glossmeter;
using Glossmeter.Structs;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;

namespace LorvaTix.GlossQC.AppCode
{
    public class GlossDataHandler
    {
        /// <summary>
        /// Static, so every GlossDataHandler shares one delegate; it maps a list of TGlossData and
        /// a data type to a string.
        /// </summary>
        public static Func<List<TGlossData>, EnumMeasureDataType, string> GlossDataOut;
        #region 自动命名相关
        /// <summary>
        /// Naming formats use the {index} and {date} placeholders; a null or empty format counts as
        /// containing neither.
        /// </summary>
        public bool Include_Index(string format)
        {
            return !string.IsNullOrEmpty(format) && format.IndexOf("{index}") > -1;
        }
        public bool Include_Date(string format)
        {
            return !string.IsNullOrEmpty(format) && format.IndexOf("{date}") > -1;
        }
        /// <summary>
        /// Returns the text before the first underscore, or the whole format when there is none, so
        /// "Panel_{index}_{date}" gives "Panel". Unlike the two checks above, a null format throws
        /// here.
        /// </summary>
        public string Include_Name(string format)
        {
            int index = format.IndexOf("_");
            return format.Substring(0, index == -1 ? format.Length : index);
        }
        /// <summary>
        /// Replaces the placeholders where they stand and keeps the rest of the format. The index
        /// is zero-based, so index 2 is written as "3", and the date is written as yyyy-MM-dd.
        /// </summary>
        public string GetAutoName(string format, DateTime time, int index)
        {
            return format.Replace("{index}", (index + 1).ToString()).Replace("{date}", time.ToString("yyyy-MM-dd"));
        }
        /// <summary>
        /// Builds the name from the prefix alone, then appends the parts the format asks for,
        /// always index first and date second, whatever their order in the format. For
        /// "_{date}_{index}" with index 0 the prefix is empty, so the result is the localized
        /// default name, then "_1", then "_" and the date.
        /// </summary>
        public string GetManualName(string format, DateTime time, int index)
        {
            var name = Include_Name(format);
            name = string.IsNullOrEmpty(name) ? MultiLanguage.ToMultiLanguage("未命名") : name;

            if (Include_Index(format))
            {
                name = name + "_" + (index + 1).ToString();
            }
            if (Include_Date(format))
            {
                name = name + "_" + (time.ToString("yyyy-MM-dd"));
            }
            return name;
        }
        #endregion

        #region 数据操作转化相关
        /// <summary>
        /// Flattens stored records into display order, with each standard group followed by its own
        /// samples. Standards are numbered 1, 2, 3 across groups, while samples restart at 1 in
        /// each group. Samples whose GroupUid matches no standard are left out, and an input that
        /// is empty or has no standards yields an empty list.
        /// </summary>
        public List<ViewMeasureData> ConvertToViewMeasureData(List<MeasureData> measureDatas)
        {
            List<ViewMeasureData> viewMeasures = new List<ViewMeasureData>();
            if (measureDatas == null || measureDatas.Count == 0)
            {
                return viewMeasures;
            }
            List<MeasureData> measureStandards = measureDatas.FindAll(i => i.DataType == EnumMeasureDataType.Standard);

            if (measureStandards.Count == 0)
            {
                return viewMeasures;
            }
            // Only the first standard of each GroupUid is shown; any further standard sharing that
            // GroupUid is dropped.
            var standardGroups = measureStandards.GroupBy(p => p.GroupUid);
            int index = 0;
            foreach (var group in standardGroups)
            {
                var standard = new ViewMeasureData(group.First());
                standard.Index = ++index;
                viewMeasures.Add(standard);
                int sampleIndex = 0;
                // Samples keep their order in the input list, not their stored Index, before they
                // are renumbered.
                List<MeasureData> measures = measureDatas.FindAll(i => i.DataType == EnumMeasureDataType.Sample && i.GroupUid == standard.GroupUid);
                foreach (var sample in measures)
                {
                    var viewSample = new ViewMeasureData(sample);

                    viewSample.Index = ++sampleIndex;
                    // The standard's ToleranceInfo must be set here, because its Tolerances list
                    // is searched for each angle.
                    SetSampleDGloss(standard, viewSample);
                    viewMeasures.Add(viewSample);
                }
            }
            return viewMeasures;
        }
        /// <summary>
        /// A negative reading on either side gives null, which later shows as the no-value text. If
        /// either reading is above 100, both are compared as whole numbers, so 101.4 against 99.6
        /// gives 101 - 100 = 1. Otherwise both are first rounded to the configured decimal places,
        /// so with 1 place 45.26 against 45.14 gives 45.3 - 45.1, about 0.2.
        /// </summary>
        private float? GetDGloss(float sampleGloss, float standardGloss)
        {
            if (sampleGloss < 0 || standardGloss < 0)
            {
                return null;
            }
            var dGloss = 0f;
            if (sampleGloss > 100 || standardGloss > 100)
            {
                dGloss = (float)(Math.Round(sampleGloss) - Math.Round(standardGloss));
            }
            else
            {
                var place = GlobalDataHandler.GetDecimalPlaces();
                dGloss = (float)(Math.Round(sampleGloss, place) - Math.Round(standardGloss, place));
            }
            return dGloss;
        }
        /// <summary>
        /// Both bounds are inclusive. With floor -1 and ceiling 1, a difference of 1 passes in
        /// green and 1.01 fails in red. A missing tolerance or difference returns the no-value text
        /// and leaves the color black.
        /// </summary>
        private string GetPGlossText(float? dGloss, ToleranceParam tolerance, out KnownColor color)
        {
            color = KnownColor.Black;
            if (tolerance == null || dGloss == null)
            {
                return GlobalDataHandler.NoValueText;
            }
            if (dGloss >= tolerance.FloorValue && dGloss <= tolerance.CeilingValue)
            {
                color = KnownColor.Green;
                return tolerance.BetweenText;
            }
            color = KnownColor.Red;
            return tolerance.BeyondText;
        }
        /// <summary>
        /// Fills the difference, pass text and text color for the 20, 60 and 85 degree angles. An
        /// angle with no tolerance entry still gets its difference but shows the no-value text.
        /// </summary>
        private void SetSampleDGloss(ViewMeasureData standard, ViewMeasureData sample)
        {
            var tolerance20 = standard.ToleranceInfo.Tolerances.Find(i => i.MeasureAngle == EnumMeasureAngle.Angle_20);
            var tolerance60 = standard.ToleranceInfo.Tolerances.Find(i => i.MeasureAngle == EnumMeasureAngle.Angle_60);
            var tolerance85 = standard.ToleranceInfo.Tolerances.Find(i => i.MeasureAngle == EnumMeasureAngle.Angle_85);

            sample.DGloss_20 = GetDGloss(sample.Gloss_20, standard.Gloss_20);
            sample.PGloss_20 = GetPGlossText(sample.DGloss_20, tolerance20, out var color_20);
            sample.PGloss_20_TextColor = (int)color_20;
            sample.DGloss_60 = GetDGloss(sample.Gloss_60, standard.Gloss_60);
            sample.PGloss_60 = GetPGlossText(sample.DGloss_60, tolerance60, out var color_60);
            sample.PGloss_60_TextColor = (int)color_60;
            sample.DGloss_85 = GetDGloss(sample.Gloss_85, standard.Gloss_85);
            sample.PGloss_85 = GetPGlossText(sample.DGloss_85, tolerance85, out var color_85);
            sample.PGloss_85_TextColor = (int)color_85;
        }
        /// <summary>
        /// Builds one row from a live instrument result, with Index one past maxIndex and the
        /// current time as its creation time. Given a standard, the row joins that standard's
        /// group. A sample gets its differences only when a standard is passed, and a new standard
        /// takes its tolerances from the global QC tolerance setting.
        /// </summary>
        public ViewMeasureData ConvertToViewMeasureData(Glossmeter.Entitys.GlossMeasureResult result, EnumMeasureDataType measureDataType, int maxIndex, string name, string remark = null, ViewMeasureData standard = null)
        {
            // With no standard a fresh GroupUid is made; a sample created that way has no standard
            // in its group, so the list conversion above drops it.
            var groupUid = standard?.GroupUid ?? Guid.NewGuid().ToString();
            ViewMeasureData view = new ViewMeasureData()
            {
                DataType = measureDataType,
                Uid = Guid.NewGuid().ToString(),
                Index = maxIndex + 1,
                GroupUid = groupUid,
                Name = name,
                Remark = remark,
                CreateTime = DateTime.Now,
                Gloss_20 = result.Gloss_20,
                Gloss_60 = result.Gloss_60,
                Gloss_85 = result.Gloss_85
            };
            if (measureDataType == EnumMeasureDataType.Sample && standard != null)
            {
                SetSampleDGloss(standard, view);
            }
            else if (measureDataType == EnumMeasureDataType.Standard)
            {
                // Samples added to this group are later judged against the ToleranceInfo set here.
                view.ToleranceInfo = new ToleranceInfo { Tolerances = GlobalSettings.QCToleranceSetting.Tolerances.ListDeepClone() };
            }
            return view;
        }
        /// <summary>
        /// Works like the overload above, but the name, remark and creation time come from the
        /// stored record, and a standard's tolerances are read from its ToleranceInfoJson.
        /// </summary>
        public ViewMeasureData ConvertToViewMeasureData(TGlossData result, EnumMeasureDataType measureDataType, int maxIndex, ViewMeasureData standard = null)
        {
            var groupUid = standard?.GroupUid ?? Guid.NewGuid().ToString();
            ViewMeasureData view = new ViewMeasureData()
            {
                DataType = measureDataType,
                Uid = Guid.NewGuid().ToString(),
                Index = maxIndex + 1,
                GroupUid = groupUid,
                Name = result.Name,
                Remark = result.Remark,
                CreateTime = result.CreateTime,
                Gloss_20 = result.Gloss_20,
                Gloss_60 = result.Gloss_60,
                Gloss_85 = result.Gloss_85,
                ToleranceInfo = measureDataType == EnumMeasureDataType.Standard ? JsonConvert.DeserializeObject<ToleranceInfo>(result.ToleranceInfoJson) : null
            };
            if (measureDataType == EnumMeasureDataType.Sample && standard != null)
            {
                SetSampleDGloss(standard, view);
            }
            // If the JSON deserializes to null, for example from the text "null", the standard
            // falls back to the global tolerances, so later calls to SetSampleDGloss have
            // tolerances to search.
            if (measureDataType == EnumMeasureDataType.Standard && view.ToleranceInfo == null)
            {
                view.ToleranceInfo = new ToleranceInfo { Tolerances = GlobalSettings.QCToleranceSetting.Tolerances.ListDeepClone() };
            }
            return view;
        }
        /// <summary>
        /// Recomputes all sample results in place, for example after tolerances or decimal places
        /// change. The difference and pass fields of each group's first standard are cleared, since
        /// only samples carry them. With hasSetTolerance true, the standards' tolerances are
        /// replaced by the current global setting; with false, each standard keeps the tolerances
        /// it already has.
        /// </summary>
        public void RefreshViewMeasureDatas(List<ViewMeasureData> viewMeasures, bool hasSetTolerance = true)
        {
            if (viewMeasures == null || viewMeasures.Count == 0)
            {
                return;
            }
            List<ViewMeasureData> measureStandards = viewMeasures.FindAll(i => i.DataType == EnumMeasureDataType.Standard);
            if (measureStandards.Count == 0)
            {
                return;
            }
            var standardGroups = measureStandards.GroupBy(p => p.GroupUid);
            foreach (var group in standardGroups)
            {
                var standard = group.First();
                standard.DGloss_20 = null;
                standard.DGloss_60 = null;
                standard.DGloss_85 = null;
                standard.PGloss_20 = null;
                standard.PGloss_60 = null;
                standard.PGloss_85 = null;
                standard.PGloss_20_TextColor = (int)KnownColor.Black;
                standard.PGloss_60_TextColor = (int)KnownColor.Black;
                standard.PGloss_85_TextColor = (int)KnownColor.Black;
                if (hasSetTolerance)
                {
                    standard.ToleranceInfo = new ToleranceInfo { Tolerances = GlobalSettings.QCToleranceSetting.Tolerances.ListDeepClone() };
                }
                List<ViewMeasureData> measures = viewMeasures.FindAll(i => i.DataType == EnumMeasureDataType.Sample && i.GroupUid == standard.GroupUid);
                foreach (var viewSample in measures)
                {
                    SetSampleDGloss(standard, viewSample);
                }
            }
        }
        #endregion

        #region 仪器交互数据转化
        /// <summary>
        /// Packs a row into the struct sent to the instrument. The name is cut to its first 6
        /// characters and passed to String2BytesAddEndZero with length 7 in the device encoding.
        /// Diff starts at 2 and, when a tolerance is found, becomes the smallest absolute bound
        /// over all angles: floors -1.5 and -3 with ceilings 2 and 3 give min(1.5, 2) and min(3,
        /// 3), so 1.5. A sample uses its standard's tolerances, and a sample passed without a
        /// standard keeps 2.
        /// </summary>
        public StructGlossStandard ConvertToStructStandard(ViewMeasureData viewMeasure, ViewMeasureData standard = null)
        {
            var name = viewMeasure.Name.Length > 6 ? viewMeasure.Name.Substring(0, 6) : viewMeasure.Name;
            var diff = 2f;
            ToleranceInfo tolerance = null;
            if (viewMeasure.DataType == EnumMeasureDataType.Standard)
            {
                tolerance = viewMeasure.ToleranceInfo;
            }
            else if (standard != null)
            {
                tolerance = standard.ToleranceInfo;
            }
            if (tolerance != null)
            {
                // Tolerances must hold at least one entry here, because Min over an empty sequence
                // throws.
                diff = tolerance.Tolerances.Min(i => Math.Min(Math.Abs(i.CeilingValue), Math.Abs(i.FloorValue)));
            }

            return new StructGlossStandard
            {
                State = 1,
                Name = StringTool.String2BytesAddEndZero(name, 7, PDevice.GetDeviceEncoding()),
                Stand20 = viewMeasure.Gloss_20,
                Stand60 = viewMeasure.Gloss_60,
                Stand85 = viewMeasure.Gloss_85,
                Diff = diff,
                Time = (uint)StringTool.ConvertDateTimeInt(viewMeasure.CreateTime),
                RecordNum = 0
            };
        }
        #endregion

        /// <summary>
        /// Builds a grid column for one ColumnInfo, or returns null when the column is tied to an
        /// angle the current device does not measure. If the device reports no angles, every column
        /// is kept. Decimal values show two decimals and dates show a full timestamp. Every column
        /// is centered, editable and focusable, with filtering and sorting turned off.
        /// </summary>
        public GridColumn GetColumn(ColumnInfo dataColumn)
        {
            var angles = GlobalSettings.GetCurrentDeviceMeasureAngles(true);
            if (dataColumn.MeasureAngle != null && angles.Count > 0)
            {
                if (!angles.Contains(dataColumn.MeasureAngle.Value))
                {
                    return null;
                }
            }
            var column = new GridColumn()
            {
                FieldName = dataColumn.Code,
                Caption = dataColumn.Caption,
                Visible = true
            };
            switch (dataColumn.ValueType)
            {
                case EnumValueType.Decimal:
                    column.DisplayFormat.FormatType = FormatType.Numeric;
                    column.DisplayFormat.FormatString = "F2";
                    break;
                case EnumValueType.Date:
                    column.DisplayFormat.FormatType = FormatType.DateTime;
                    column.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
                    break;
                default:
                    break;
            }
            column.OptionsColumn.AllowEdit = true;
            column.Width = dataColumn.Width;
            column.OptionsFilter.AllowFilter = false;
            column.OptionsColumn.AllowSort = DefaultBoolean.False;
            column.OptionsColumn.AllowFocus = true;
            column.AppearanceCell.Options.UseTextOptions = true;
            column.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Center;
            column.AppearanceCell.TextOptions.HAlignment = HorzAlignment.Center;
            column.AppearanceHeader.Options.UseTextOptions = true;
            return column;
        }

        #region 项目树相关操作
        /// <summary>
        /// Returns the fixed top of the project tree: the instrument info node with its model,
        /// serial number and unit children, and the all-data node, both under the root id tree_0.
        /// Model and serial number are empty when the device is not connected. Every fixed node has
        /// Code "Info", which RefreshTreeNode relies on to tell them apart from data nodes.
        /// </summary>
        public List<ProjectItem> InitProjectTreeItems()
        {
            var ProjectItems = new List<ProjectItem>() {
                    new ProjectItem() { Id="tree_1",ParentId="tree_0",Caption=MultiLanguage.ToMultiLanguage("仪器信息"),Code="Info" },
                    new ProjectItem() { Id="tree_11",ParentId="tree_1",Caption=MultiLanguage.ToMultiLanguage("型号")+":",Code="Info",Name=GlobalSettings.DeviceConnection.IsConnected?GlobalSettings.DeviceInfo.DisplayModel:string.Empty },
                    new ProjectItem() { Id="tree_12",ParentId="tree_1",Caption=MultiLanguage.ToMultiLanguage("序列号")+":",Code="Info",Name=GlobalSettings.DeviceConnection.IsConnected?GlobalSettings.DeviceInfo.SerialNumber:string.Empty },
                    new ProjectItem() { Id="tree_13",ParentId="tree_1",Caption=MultiLanguage.ToMultiLanguage("单位")+":",Code="Info" ,Name=GlobalSettings.QCDeviceSetting.Unit.ToString()},
                    new ProjectItem() { Id="tree_2",ParentId="tree_0",Caption=MultiLanguage.ToMultiLanguage("全部数据"),Code="Info" }
                };
            return ProjectItems;
        }


        /// <summary>
        /// Rebuilds the tree items in place. It refreshes the three info values and removes every
        /// node with an empty Code, which are the standard and sample nodes this method adds. It
        /// then adds one node per standard under tree_2 and, when hasSample is true, one node per
        /// sample under its standard, both in Index order.
        /// </summary>
        public void RefreshTreeNode(List<ProjectItem> ProjectItems, List<ViewMeasureData> MeasureDatas, bool hasSample = true)
        {
            var infoModel = ProjectItems.FirstOrDefault(i => i.Id == "tree_11");
            if (infoModel != null)
            {
                infoModel.Name = GlobalSettings.DeviceConnection.IsConnected ? GlobalSettings.DeviceInfo.DisplayModel : string.Empty;
            }
            var infoSN = ProjectItems.FirstOrDefault(i => i.Id == "tree_12");
            if (infoSN != null)
            {
                infoSN.Name = GlobalSettings.DeviceConnection.IsConnected ? GlobalSettings.DeviceInfo.SerialNumber : string.Empty;
            }
            var infoUnit = ProjectItems.FirstOrDefault(i => i.Id == "tree_13");
            if (infoUnit != null)
            {
                infoUnit.Name = GlobalSettings.QCDeviceSetting.Unit.ToString();
            }
            // Matches are gathered first and removed afterwards, so the list is not changed while
            // it is being walked.
            var removeNodes = new List<ProjectItem>();
            for (int i = 0; i < ProjectItems.Count; i++)
            {
                if (ProjectItems[i].Code == "")
                {
                    removeNodes.Add(ProjectItems[i]);
                }
            }
            foreach (var item in removeNodes)
            {
                ProjectItems.Remove(item);
            }

            //标样
            var standards = MeasureDatas.Where(i => i.DataType == EnumMeasureDataType.Standard).OrderBy(i => i.Index).Select(i => new { i.Uid, i.Name, i.GroupUid }).ToList();
            foreach (var standard in standards)
            {
                // Because the data nodes were just removed, this check only stops a second node
                // with the same Uid under the same parent.
                if (!ProjectItems.Exists(obj => obj.ParentId == "tree_2" && obj.Id == standard.Uid))
                {
                    ProjectItems.Add(new ProjectItem
                    {
                        Id = standard.Uid,
                        ParentId = "tree_2",
                        Caption = MultiLanguage.ToMultiLanguage("标样") + ":",
                        Code = "",
                        Name = standard.Name
                    });
                }
                if (hasSample)
                {
                    // Samples are matched to a standard by GroupUid, so if two standards share a
                    // GroupUid, both get the same samples as children.
                    var samples = MeasureDatas.FindAll(x => x.DataType == EnumMeasureDataType.Sample && x.GroupUid == standard.GroupUid).OrderBy(i => i.Index).Select(i => new { i.Uid, i.Name, i.GroupUid }).ToList();
                    foreach (var sample in samples)
                    {
                        if (!ProjectItems.Exists(obj => obj.ParentId == standard.Uid && obj.Id == sample.Uid))
                        {
                            ProjectItems.Add(new ProjectItem
                            {
                                Id = sample.Uid,
                                ParentId = standard.Uid,
                                Caption = MultiLanguage.ToMultiLanguage("试样") + ":",
                                Code = "",
                                Name = sample.Name
                            });
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Depth-first search over the tree: each node's Id column is compared with id, and a
        /// node's children are searched before its later siblings. Returns the first match, or null
        /// when there is none.
        /// </summary>
        public TreeListNode GetNode(TreeListNodes nodes, string id)
        {
            TreeListNode listNode = null;
            foreach (TreeListNode item in nodes)
            {
                if ((item.GetValue("Id").ToString()) == id)
                {
                    listNode = item;
                    break;
                }
                else if (item.HasChildren)
                {
                    listNode = GetNode(item.Nodes, id);
                    if (listNode != null)
                    {
                        break;
                    }
                }
            }
            return listNode;
        }
        #endregion

        #region 文件相关操作
        /// <summary>
        /// Writes the rows as a two-line text file. The first line is the JSON array of all rows
        /// passed through EncryptHelper.Base64Encrypt, and the second is the marker "1" that
        /// OpenHpgFile checks for. Returns null on success, or a localized error text after logging
        /// the exception.
        /// </summary>
        public string SaveHpgFile(List<ViewMeasureData> measureDataList, string fileName)
        {
            try
            {
                using (StreamWriter sw = new StreamWriter(fileName, false, Encoding.ASCII))
                {
                    var jsonArr = new JArray();
                    foreach (var viewMeasure in measureDataList)
                    {
                        jsonArr.Add(GetObject(viewMeasure));
                    }
                    sw.WriteLine(EncryptHelper.Base64Encrypt(jsonArr.ToString()));
                    sw.Write("1");
                    sw.Flush();
                }
            }
            catch (Exception e)
            {
                LogHelper.WriteLog("保存colos文件失败", e);
                return MultiLanguage.ToMultiLanguage("保存失败");
            }
            return null;
        }
        /// <summary>
        /// Maps one row to the JSON keys that OpenHpgFile reads back. ToleranceInfo is stored as a
        /// nested JSON string, not an object, and a null ToleranceInfo becomes the string "null".
        /// </summary>
        private JObject GetObject(MeasureData data)
        {
            JObject item = new JObject();
            item.Add("data_type", (int)data.DataType);
            item.Add("index", data.Index);
            item.Add("uid", data.Uid);
            item.Add("group_uid", data.GroupUid);
            item.Add("name", data.Name);
            item.Add("remark", data.Remark);
            item.Add("created_at", data.CreateTime);
            item.Add("gloss_20", data.Gloss_20);
            item.Add("gloss_60", data.Gloss_60);
            item.Add("gloss_85", data.Gloss_85);
            item.Add("tolerance_info", JsonConvert.SerializeObject(data.ToleranceInfo));
            return item;
        }
        /// <summary>
        /// Turns the single tolerance from the binary format into a ToleranceInfo by giving every
        /// angle in the global setting a symmetric range around zero, so 1.5 and -1.5 both give
        /// floor -1.5 and ceiling 1.5.
        /// </summary>
        private ToleranceInfo ToleranceToInfo(float tolerance)
        {
            var tolerances = GlobalSettings.QCToleranceSetting.Tolerances.DeepClone();
            tolerances.ForEach(i =>
            {
                i.FloorValue = -Math.Abs(tolerance);
                i.CeilingValue = Math.Abs(tolerance);
            });
            var toleranceInfo = new ToleranceInfo
            {
                Tolerances = tolerances
            };
            return toleranceInfo;
        }
        /// <summary>
        /// Reads a .hpg file into datalist and returns null on success or a localized error text. A
        /// two-line file whose second line is the marker "1" is read as the JSON format written by
        /// SaveHpgFile; anything else is read as the binary format. Any exception returns the error
        /// text, and datalist then keeps whatever records were added before the failure.
        /// </summary>
        public string OpenHpgFile(string fileName, out List<MeasureData> datalist)
        {
            datalist = new List<MeasureData>();
            try
            {
                var lines = File.ReadAllLines(fileName);

                // Progress goes up one step per record and is capped at 99 when reported.
                int progress = 1;
                if (lines.Length == 2 && lines[1] == "1")
                {
                    MeasureData measure;
                    var jarr = JArray.Parse(EncryptHelper.Base64Decrypt(lines[0]));
                    foreach (JToken jitem in jarr)
                    {
                        // Missing string keys become null, a missing index or gloss becomes 0
                        // through Convert, and an empty tolerance_info gives a null ToleranceInfo.
                        measure = new MeasureData
                        {
                            DataType = (EnumMeasureDataType)Convert.ToInt32(jitem["data_type"]),
                            Index = Convert.ToInt32(jitem["index"]),
                            Uid = jitem["uid"]?.ToString(),
                            GroupUid = jitem["group_uid"]?.ToString(),
                            Name = jitem["name"]?.ToString(),
                            Remark = jitem["remark"]?.ToString(),
                            CreateTime = Convert.ToDateTime(jitem["created_at"]),
                            Gloss_20 = Convert.ToSingle(jitem["gloss_20"]),
                            Gloss_60 = Convert.ToSingle(jitem["gloss_60"]),
                            Gloss_85 = Convert.ToSingle(jitem["gloss_85"]),
                            ToleranceInfo = string.IsNullOrEmpty(jitem["tolerance_info"]?.ToString()) ? null : JsonConvert.DeserializeObject<ToleranceInfo>(jitem["tolerance_info"].ToString())
                        };
                        datalist.Add(measure);
                        ProgressForm.UpdateProgress(progress < 100 ? progress : 99, $"{MultiLanguage.ToMultiLanguage("读取文件中")}...");
                        progress += 1;
                    }
                }
                else
                {
                    // The binary file is read whole. Its length must be a non-zero multiple of
                    // 256, and its first 16 bytes, read as UTF-8, must start with "v8" in either
                    // case.
                    FileStream fileStream = new FileStream(fileName, FileMode.Open, FileAccess.Read);
                    byte[] bytes = new byte[fileStream.Length];
                    fileStream.Read(bytes, 0, bytes.Length);
                    fileStream.Close();
                    if (bytes.Length == 0 || bytes.Length % 256 != 0)
                    {
                        return MultiLanguage.ToMultiLanguage("文件错误");
                    }

                    byte[] tmp = new byte[16];
                    Array.Copy(bytes, 0, tmp, 0, tmp.Length);
                    string ver = StringTool.Bytes2String(tmp, "utf-8");
                    if (string.IsNullOrEmpty(ver))
                    {
                        return MultiLanguage.ToMultiLanguage("文件错误");
                    }
                    ver = ver.ToLower();

                    int offset = 0;
                    int standardCount = 0;
                    int sampleCount = 0;

                    string encoding = PDevice.GetDeviceEncoding();
                    if (ver.StartsWith("v8"))
                    {
                        // The number of standard groups is the single byte at offset 23, so at
                        // most 255 groups are read; records begin after the 256-byte header.
                        standardCount = bytes[23];//标样组数
                        offset = 256;
                        // Each standard record takes 64 bytes: 4 skipped, a 4-byte big-endian
                        // sample count, then 24 and 1 skipped, a 7-byte name, three gloss floats,
                        // the tolerance float, a 4-byte time and 4 more skipped. The floats and
                        // time are read with BitConverter, so unlike the count they follow the
                        // machine's byte order.
                        for (int i = 0; i < standardCount; i++)
                        {
                            offset += 4;
                            // Big-endian: the bytes 00 00 01 02 give 258.
                            sampleCount = (bytes[offset] << 24) + (bytes[offset + 1] << 16) + (bytes[offset + 2] << 8) + bytes[offset + 3];//试样组数
                            offset += 4;
                            offset += 24;
                            offset += 1;

                            tmp = new byte[7];
                            Array.Copy(bytes, offset, tmp, 0, tmp.Length);
                            string name = StringTool.Bytes2String(tmp, encoding);
                            offset += 7;
                            float gloss20 = BitConverter.ToSingle(bytes, offset);
                            offset += 4;
                            float gloss60 = BitConverter.ToSingle(bytes, offset);
                            offset += 4;
                            float gloss85 = BitConverter.ToSingle(bytes, offset);
                            offset += 4;
                            float tolerance = BitConverter.ToSingle(bytes, offset);
                            offset += 4;
                            // The time is stored as a 32-bit unsigned value and turned into a
                            // DateTime by StringTool.ConvertIntDateTime.
                            DateTime createTime = StringTool.ConvertIntDateTime(BitConverter.ToUInt32(bytes, offset));
                            offset += 4;
                            offset += 4;

                            MeasureData standard = new MeasureData
                            {
                                DataType = EnumMeasureDataType.Standard,
                                Index = i + 1,
                                Uid = Guid.NewGuid().ToString(),
                                GroupUid = Guid.NewGuid().ToString(),
                                Name = name,
                                Remark = null,
                                CreateTime = createTime,
                                Gloss_20 = gloss20,
                                Gloss_60 = gloss60,
                                Gloss_85 = gloss85,
                                ToleranceInfo = ToleranceToInfo(tolerance)
                            };
                            datalist.Add(standard);
                            progress += 1;
                            ProgressForm.UpdateProgress(progress < 100 ? progress : 99, $"{MultiLanguage.ToMultiLanguage("读取文件中")}...");


                            // Each sample record takes 32 bytes: 1 skipped, a 7-byte name, three
                            // gloss floats, a 4-byte time and 8 skipped. Samples get no
                            // ToleranceInfo and join the standard's new GroupUid.
                            if (sampleCount > 0)
                            {
                                for (int j = 0; j < sampleCount; j++)
                                {
                                    offset += 1;

                                    tmp = new byte[7];
                                    Array.Copy(bytes, offset, tmp, 0, tmp.Length);
                                    name = StringTool.Bytes2String(tmp, encoding);
                                    offset += 7;
                                    gloss20 = BitConverter.ToSingle(bytes, offset);
                                    offset += 4;
                                    gloss60 = BitConverter.ToSingle(bytes, offset);
                                    offset += 4;
                                    gloss85 = BitConverter.ToSingle(bytes, offset);
                                    offset += 4;
                                    createTime = StringTool.ConvertIntDateTime(BitConverter.ToUInt32(bytes, offset));
                                    offset += 4;
                                    offset += 8;

                                    MeasureData sample = new MeasureData
                                    {
                                        DataType = EnumMeasureDataType.Sample,
                                        Index = j + 1,
                                        Uid = Guid.NewGuid().ToString(),
                                        GroupUid = standard.GroupUid,
                                        Name = name,
                                        Remark = null,
                                        CreateTime = createTime,
                                        Gloss_20 = gloss20,
                                        Gloss_60 = gloss60,
                                        Gloss_85 = gloss85,
                                        ToleranceInfo = null
                                    };
                                    datalist.Add(sample);
                                    progress += 1;
                                    ProgressForm.UpdateProgress(progress < 100 ? progress : 99, $"{MultiLanguage.ToMultiLanguage("读取文件中")}...");
                                }
                                // Sample slots are padded so a group fills whole 256-byte blocks:
                                // the first block holds the 64-byte standard and 6 sample slots,
                                // and each further block holds 8 slots. With 9 samples, 9 - 6 = 3
                                // and 3 mod 8 = 3, so 5 empty slots, or 160 bytes, are skipped and
                                // the group spans 64 + 14 × 32 = 512 bytes.
                                if (sampleCount < 6)
                                {
                                    offset += 32 * (6 - sampleCount);
                                }
                                else if (sampleCount > 6 && (sampleCount - 6) % 8 != 0)
                                {
                                    offset += 32 * (8 - (sampleCount - 6) % 8);
                                }
                            }
                            else
                            {
                                // A standard with no samples still takes up its 6 empty slots,
                                // which keeps the next standard on the next 256-byte boundary.
                                offset += 32 * 6;
                            }
                        }
                    }
                    else
                    {
                        return MultiLanguage.ToMultiLanguage("文件错误");
                    }
                }
            }
            catch
            {
                return MultiLanguage.ToMultiLanguage("文件错误");
            }
            return null;
        }

        /// <summary>
        /// Writes one sheet with a leading parent-standard column followed by the given columns,
        /// and types decimal columns as double so they export as numbers. Rows follow the tree
        /// order: each standard by Index with "-" as its parent, then its samples by Index with the
        /// standard's name. Captions must differ from each other and from the first header, since
        /// DataTable rejects duplicate column names. Returns the result of
        /// ExcelHelper.ExportToExcel, or a localized error text after logging.
        /// </summary>
        public string SaveExcelFile(List<ColumnInfo> columns, List<ViewMeasureData> measureDataList, string fileName)
        {
            //开始输出
            var enUsCulture = new System.Globalization.CultureInfo("en-US");
            try
            {
                //output fixd cols
                DataTable dt = new DataTable();
                dt.Columns.Add(MultiLanguage.ToMultiLanguage("所属标样名称"));
                foreach (ColumnInfo col in columns)
                {
                    if (col.ValueType == EnumValueType.Decimal)
                    {
                        dt.Columns.Add(col.Caption, typeof(double));
                    }
                    else
                    {
                        dt.Columns.Add(col.Caption);
                    }
                }

                var standards = measureDataList.FindAll(i => i.DataType == EnumMeasureDataType.Standard).OrderBy(i => i.Index);
                foreach (var standard in standards)
                {
                    var standardRow = ViewConvert2DataRow(columns, dt, standard, enUsCulture);
                    standardRow[MultiLanguage.ToMultiLanguage("所属标样名称")] = "-";
                    dt.Rows.Add(standardRow);
                    var samples = measureDataList.FindAll(i => i.DataType == EnumMeasureDataType.Sample && i.GroupUid == standard.GroupUid).OrderBy(i => i.Index);
                    foreach (var sample in samples)
                    {
                        var sampleRow = ViewConvert2DataRow(columns, dt, sample, enUsCulture);
                        sampleRow[MultiLanguage.ToMultiLanguage("所属标样名称")] = standard.Name;
                        dt.Rows.Add(sampleRow);
                    }
                }
                string tmpFilepath = "";
                return ExcelHelper.ExportToExcel(dt, tmpFilepath, null, "Sheet", fileName);
            }
            catch (Exception ex)
            {
                LogHelper.WriteLog("生成CSV导出内容错误 错误信息" + ex.Message);
                return MultiLanguage.ToMultiLanguage("保存失败");
            }
        }

        /// <summary>
        /// Fills one row by reading, through reflection, the property named by each column's Code.
        /// A missing property, a null value, or a decimal column whose text does not parse as
        /// double gives DBNull, which leaves the cell empty; other values are stored as their text.
        /// </summary>
        private DataRow ViewConvert2DataRow(List<ColumnInfo> columns, DataTable dataTable, ViewMeasureData data, System.Globalization.CultureInfo enUsCulture)
        {
            DataRow dr = dataTable.NewRow();
            foreach (ColumnInfo col in columns)
            {
                PropertyInfo property = data.GetType().GetProperty(col.Code);
                if (property != null)
                {
                    string proValue = string.Empty;
                    var value = property.GetValue(data, BindingFlags.Default, null, null, enUsCulture);
                    proValue = value?.ToString();
                    if (col.ValueType == EnumValueType.Decimal)
                    {
                        if (double.TryParse(proValue, out var v))
                        {
                            dr[col.Caption] = v;
                        }
                        else
                        {
                            dr[col.Caption] = DBNull.Value;
                        }
                    }
                    else
                    {
                        if (value == null)
                        {
                            dr[col.Caption] = DBNull.Value;
                        }
                        else
                        {
                            dr[col.Caption] = proValue;
                        }
                    }
                }
                else
                {
                    dr[col.Caption] = DBNull.Value;
                }
            }
            return dr;
        }

        /// <summary>
        /// Saves to filePath or asks for a path, then picks the writer by extension. The dialog is
        /// shown for an empty path, and also when SaveAs is false but FileHelper.FileClose returns
        /// false. It offers .hpg and .xlsx and suggests a timestamped name. Returns the path
        /// written, or null when the dialog is cancelled or a writer returns an error, which is
        /// shown to the user first.
        /// </summary>
        public string FileSave(string filePath, List<ViewMeasureData> MeasureDataList, bool SaveAs, List<ColumnInfo> exportCols, bool isShowSucTip = true)
        {
            if (!SaveAs)
            {
                SaveAs = !FileHelper.FileClose(filePath);
            }
            if (string.IsNullOrEmpty(filePath) || SaveAs)
            {
                SaveFileDialog fileDialog = new SaveFileDialog();
                fileDialog.Filter = $"{MultiLanguage.ToMultiLanguage("光泽度仪测试文件")}(*.hpg)|*.hpg|Excel(*.xlsx)|*.xlsx;";
                fileDialog.FileName = System.DateTime.Now.ToString("yyyyMMddHHmmss");
                if (fileDialog.ShowDialog() != DialogResult.OK)
                {
                    return null;
                }
                filePath = fileDialog.FileName;
            }
            // Only .hpg and .xlsx have writers; for any other extension errorInfo stays null, so
            // the method goes on to the success message and returns the path.
            var extension = Path.GetExtension(filePath).ToLower();
            string errorInfo = null;
            switch (extension)
            {
                case ".hpg":
                    errorInfo = SaveHpgFile(MeasureDataList, filePath);
                    break;
                case ".xlsx":
                    errorInfo = SaveExcelFile(exportCols, MeasureDataList, filePath);
                    break;
                default:
                    break;
            }
            if (!string.IsNullOrEmpty(errorInfo))
            {
                FormShowHelper.ShowMessage(errorInfo);
                return null;
            }
            if (isShowSucTip)
            {
                FormShowHelper.ShowMessage(MultiLanguage.ToMultiLanguage("保存成功"));
            }
            return filePath;
        }
        #endregion
    }
}
