/*
 * Browses saved gloss records page by page, optionally filtered by a name fragment, and hands the
 * selected records to the handler in GlossDataHandler.GlossDataOut as standards or samples. The
 * pager, the search button and Enter in the name box all lead to LoadPage. That method queries the
 * page, rebuilds pageRows and the parallel viewRows, rebinds the grid and updates the pager.
 * SendRows maps the selected grid rows back to stored records by position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LorvaTix.BaseClass;
using LorvaTix.Gloss.DbManage;
using LorvaTix.Globalization;
using LorvaTix.GlossQC.AppCode;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
using LorvaTix.Models.Settings;
using LorvaTix.Models.Tables;
using LorvaTix.UserControls;
using Newtonsoft.Json;
using SqlSugar;

namespace LorvaTix.GlossQC.LocalLibrary
{
    /// <summary>
    /// 本地库：分页浏览已保存的数据，按名称筛选，选中行作为标样或试样发送到主窗体
    /// </summary>
    public partial class LocalLibraryForm : BaseForm
    {
        private readonly GlossDataHandler dataHandler = new GlossDataHandler();
        /// <summary>
        /// 当前页的记录；viewRows 为同顺序的显示行
        /// </summary>
        private List<TGlossData> pageRows = new List<TGlossData>();
        private List<ViewMeasureData> viewRows = new List<ViewMeasureData>();
        /// <summary>
        /// This is set only on search, so typing in the box without searching doesn't change later
        /// page loads; an empty value adds no name condition.
        /// </summary>
        private string filterName = string.Empty;

        /// <summary>
        /// 创建本地库窗体
        /// </summary>
        public LocalLibraryForm()
        {
            InitializeComponent();
        }

        private void LocalLibraryForm_Load(object sender, EventArgs e)
        {
            Text = Text.ToMultiLanguage();
            foreach (Control c in pnlTop.Controls) c.Text = c.Text.ToMultiLanguage();
            // Only columns configured for the standard location are shown, and settings that
            // GetColumn turns into null are skipped.
            foreach (ColumnInfo info in GlobalSettings.QCDeviceSetting.ViewColumns.FindAll(i => i.ShowLocation == EnumShowLocation.Standard))
            {
                var column = dataHandler.GetColumn(info);
                if (column != null) gridView.Columns.Add(column);
            }
            pagingControl.PageInfo = new PagingConfig { PageSize = PageSize, CurPageIndex = 1 };
            LoadPage(1);
        }

        /// <summary>
        /// 读取一页数据（最新保存的在前）
        /// </summary>
        private void LoadPage(int pageIndex)
        {
            // Indexes below 1 become 1, so a query is never made for page 0 or below.
            pageIndex = Math.Max(pageIndex, 1);
            var pars = new QueryParameters();
            if (!string.IsNullOrEmpty(filterName))
            {
                pars.Parameters.Add(new QueryParameter { FieldName = nameof(TGlossData.Name), FieldValue = filterName, ConditionalType = ConditionalType.Like });
            }
            pars.OrderBys.Add(nameof(TGlossData.Id) + " desc");
            object page = new GlossManager().CommonPage(pars, pageIndex, pagingControl.PageInfo.PageSize);
            // CommonPage returns an untyped object, so its result list and totalRecord count are
            // read by reflection; if either property is missing or has another type, the cast or
            // call throws.
            pageRows = (List<TGlossData>)page.GetType().GetProperty("result").GetValue(page, null);
            // Rows are built in the same order as pageRows, so a position in viewRows is also the
            // position of its stored record; every row gets DataType Standard whatever it is later
            // used as.
            viewRows = pageRows.Select(i => new ViewMeasureData
            {
                DataType = EnumMeasureDataType.Standard,
                Name = i.Name,
                Remark = i.Remark,
                CreateTime = i.CreateTime,
                Gloss_20 = i.Gloss_20,
                Gloss_60 = i.Gloss_60,
                Gloss_85 = i.Gloss_85
            }).ToList();
            gridControl.DataSource = viewRows;
            gridControl.RefreshDataSource();
            pagingControl.PageInfo.TotalCount = (int)page.GetType().GetProperty("totalRecord").GetValue(page, null);
            // The clamped index is written back so the pager shows the page actually loaded.
            pagingControl.PageInfo.CurPageIndex = pageIndex;
            pagingControl.RefreshPageInfo();
        }

        private void pagingControl_PageChangedEvent(object sender, PageInfoArgs e)
        {
            LoadPage(e.PageInfo.CurPageIndex);
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            filterName = txtName.Text.Trim();
            LoadPage(1);
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) btnSearch_Click(sender, e);
        }

        private void btnStandard_Click(object sender, EventArgs e)
        {
            SendRows(EnumMeasureDataType.Standard);
        }

        private void btnSample_Click(object sender, EventArgs e)
        {
            SendRows(EnumMeasureDataType.Sample);
        }

        /// <summary>
        /// 选中行发送到主窗体；有错误时显示其信息，成功后关闭
        /// </summary>
        private void SendRows(EnumMeasureDataType dataType)
        {
            int[] handles = gridView.GetSelectedRows();
            if (handles.Length == 0)
            {
                FormShowHelper.ShowMessage("请选择行".ToMultiLanguage());
                return;
            }
            // This is serialised once from the current tolerance setting and shared by every
            // record that lacks one.
            string tolerance = JsonConvert.SerializeObject(new ToleranceInfo { Tolerances = GlobalSettings.QCToleranceSetting.Tolerances });
            var datas = new List<TGlossData>();
            foreach (int handle in handles)
            {
                // The grid row object is looked up in viewRows, and the same index in pageRows
                // gives the stored record; rows not found give -1 and are skipped. The tolerance
                // assignment below changes the record held in pageRows itself.
                int index = viewRows.IndexOf(gridView.GetRow(handle) as ViewMeasureData);
                if (index < 0) continue;
                TGlossData data = pageRows[index];
                // Records saved without a tolerance (samples) take the current setting when used as standards.
                if (dataType == EnumMeasureDataType.Standard && string.IsNullOrEmpty(data.ToleranceInfoJson)) data.ToleranceInfoJson = tolerance;
                datas.Add(data);
            }
            // A null or empty result counts as success and closes the form, including when no
            // handler is registered. Any other text is shown as an error, and the form stays open
            // with its selection.
            string result = GlossDataHandler.GlossDataOut?.Invoke(datas, dataType);
            if (!string.IsNullOrEmpty(result))
            {
                FormShowHelper.ShowMessage(result);
                return;
            }
            Close();
        }
    }
}
