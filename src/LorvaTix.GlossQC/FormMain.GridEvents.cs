/*
 * Handles the main form's grid and window events: a standard grid, a sample grid and the curve
 * controls. Clicking a standard row reloads the samples and redraws the gloss curve.
 * Right-clicking a data row opens a context menu chosen by the row's type. Pressing Enter starts a
 * measurement only while the mouse is over that grid, which is tracked by flags set in the
 * MouseEnter and MouseLeave handlers.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LorvaTix.BaseClass;
using LorvaTix.Models.Entitys;
using LorvaTix.Models.Enums;
namespace LorvaTix.GlossQC
{
    public partial class FormMain : BaseForm
    {
        /// <summary>
        /// Selects the standard first, then marks the sample whose Uid matches. If no row matches,
        /// the sample selection stays cleared and the focused row is unchanged.
        /// </summary>
        private void SelectSample(string standardId, string sampleId)
        {
            SelectStandard(standardId);
            // Every selected row is cleared before the search, so at most one sample ends up
            // selected even in multi-select mode.
            foreach (var index in gridViewSample.GetSelectedRows())
                gridViewSample.UnselectRow(index);
            // The scan is linear over visible row handles and stops at the first match, so a
            // duplicate Uid further down is never selected.
            for (int i = 0; i < gridViewSample.RowCount; i++)
                if (gridViewSample.GetRow(i) is ViewMeasureData row && row.Uid == sampleId)
                {
                    gridViewSample.FocusedRowHandle = i;
                    gridViewSample.SelectRow(i);
                    break;
                }
        }
        protected override void Dispose(bool disposing)
        {
            // Child components are released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region  曲线类型改变
        private void cboChartType_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Both curve options redraw through the same call with argument 0, so the chart type
            // and the 20° option take effect at once.
            RefreshGlossCurve(0);
        }

        private void cboGloss20_CheckedChanged(object sender, EventArgs e)
        {
            RefreshGlossCurve(0);
        }

        #endregion 曲线类型改变
        #region 标样表格事件
        private void gridViewStandard_MouseUp(object sender, MouseEventArgs e)
        {
            // The menu opens only on a right-button release over a data row, not over headers or
            // empty space. MousePosition is in screen coordinates, which ShowPopup is given
            // directly.
            if (gridViewStandard.CalcHitInfo(e.Location).InDataRow && e.Button == MouseButtons.Right)
                popupMenuStandard.ShowPopup(MousePosition);
        }
        private void gridViewStandard_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        private void gridViewStandard_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void gridViewStandard_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void gridViewStandard_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
        }

        //Grid View 的 RowClick 事件会在任意行被单击时发生。
        private void gridViewStandard_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
            // Any row click reloads both the samples and the curve, even a click on the row that
            // is already selected.
            RefreshSample();
            RefreshGlossCurve(0);
        }
        #endregion

        #region 测试表格事件

        private void gridViewSample_MouseUp(object sender, MouseEventArgs e)
        {
            var info = gridViewSample.CalcHitInfo(e.Location);
            if (info.InDataRow && e.Button == MouseButtons.Right)
            {
                // Rows of type Standard in the sample grid get the standard menu, so standards
                // listed among samples share the standard grid's actions.
                if ((gridViewSample.GetRow(info.RowHandle) as ViewMeasureData).DataType ==
                    EnumMeasureDataType.Standard)
                    popupMenuStandard.ShowPopup(MousePosition);
                else
                    popupMenuSample.ShowPopup(MousePosition);
            }
        }
        private void gridViewSample_CustomColumnDisplayText(object sender,
            DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
        }

        private void gridViewSample_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
        {
        }

        private void gridViewSample_RowStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowStyleEventArgs e)
        {
        }

        private void gridViewSample_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // Each of the three gloss text columns takes its text colour from the matching integer
            // property on the row, read as a KnownColor. Other columns keep the default
            // appearance.
            if (e.Column.FieldName == "PGloss_20_Text")
            {
                var row = gridViewSample.GetRow(e.RowHandle) as ViewMeasureData;
                e.Appearance.ForeColor = Color.FromKnownColor((KnownColor)row.PGloss_20_TextColor);
            }

            if (e.Column.FieldName == "PGloss_60_Text")
            {
                var row = gridViewSample.GetRow(e.RowHandle) as ViewMeasureData;
                e.Appearance.ForeColor = Color.FromKnownColor((KnownColor)row.PGloss_60_TextColor);
            }

            if (e.Column.FieldName == "PGloss_85_Text")
            {
                var row = gridViewSample.GetRow(e.RowHandle) as ViewMeasureData;
                e.Appearance.ForeColor = Color.FromKnownColor((KnownColor)row.PGloss_85_TextColor);
            }
        }

        private void gridViewSample_RowClick(object sender, DevExpress.XtraGrid.Views.Grid.RowClickEventArgs e)
        {
        }

        private void gridViewStandard_KeyDown(object sender, KeyEventArgs e)
        {
            // Focus() moves the focus as well as testing it. The measurement runs only when it
            // succeeds, the pointer is over this grid and the key is Return.
            if (gridViewStandard.Focus() && isMouseOverStandardGrid && e.KeyCode == Keys.Return)
            {
                // Null sender and arguments are passed, so the menu handler must not read them.
                ToolMeasureStandard_ItemClick(null, null);
            }
        }

        private void gridViewStandard_MouseLeave(object sender, EventArgs e)
        {
            isMouseOverStandardGrid = false;
        }

        private void gridViewStandard_MouseEnter(object sender, EventArgs e)
        {
            isMouseOverStandardGrid = true;
        }


        private void gridViewSample_MouseEnter(object sender, EventArgs e)
        {
            isMouseOverSampleGrid = true;
        }

        private void gridViewSample_MouseLeave(object sender, EventArgs e)
        {
            isMouseOverSampleGrid = false;
        }

        private void gridViewSample_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter starts a sample measurement only while the mouse is over the sample grid, as
            // tracked by isMouseOverSampleGrid.
            if (gridViewSample.Focus() && isMouseOverSampleGrid && e.KeyCode == Keys.Return)
            {
                // As with the standard grid, the handler is called with null arguments.
                ToolMeasureSample_ItemClick(null, null);
            }
        }

        #endregion

        #region 主页
        private void FormMain_Shown(object sender, EventArgs e)
        {
            //将窗口置于最前端。
            TopMost = true;
            // Clearing TopMost straight away brings the window to the front without keeping it
            // above other windows afterwards.
            TopMost = false;
        }
        #endregion
    }
}
