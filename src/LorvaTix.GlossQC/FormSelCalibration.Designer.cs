using LorvaTix.BaseClass;

namespace LorvaTix.GlossQC
{
    partial class FormSelCalibration
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
			DevExpress.XtraCharts.XYDiagram xyDiagram2 = new DevExpress.XtraCharts.XYDiagram();
			DevExpress.XtraCharts.Series series2 = new DevExpress.XtraCharts.Series();
			DevExpress.XtraCharts.LineSeriesView lineSeriesView4 = new DevExpress.XtraCharts.LineSeriesView();
			this.gridControlSample = new DevExpress.XtraGrid.GridControl();
			this.gridViewSample = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colMeasureAngle = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsAdd = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStandardValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colMeasureValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCalibrationValue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.btnAdd = new DevExpress.XtraEditors.SimpleButton();
			this.btnDownload = new DevExpress.XtraEditors.SimpleButton();
			this.btnRead = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteSingle = new DevExpress.XtraEditors.SimpleButton();
			this.btnDeleteAll = new DevExpress.XtraEditors.SimpleButton();
			this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
			this.pnlTop = new System.Windows.Forms.Panel();
			this.pnlBottom = new DevExpress.XtraEditors.SidePanel();
			this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
			this.chk_Device_Gloss20 = new DevExpress.XtraEditors.CheckEdit();
			this.chk_Device_Gloss60 = new DevExpress.XtraEditors.CheckEdit();
			this.chk_Device_Gloss85 = new DevExpress.XtraEditors.CheckEdit();
			this.chartCurve = new DevExpress.XtraCharts.ChartControl();
			this.pnlFill = new DevExpress.XtraEditors.SidePanel();
			((System.ComponentModel.ISupportInitialize)(this.gridControlSample)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSample)).BeginInit();
			this.flowLayoutPanel1.SuspendLayout();
			this.pnlTop.SuspendLayout();
			this.pnlBottom.SuspendLayout();
			this.flowLayoutPanel2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss20.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss60.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss85.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chartCurve)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(series2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).BeginInit();
			this.pnlFill.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridControlSample
			// 
			this.gridControlSample.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.gridControlSample.Location = new System.Drawing.Point(7, 3);
			this.gridControlSample.MainView = this.gridViewSample;
			this.gridControlSample.Name = "gridControlSample";
			this.gridControlSample.Size = new System.Drawing.Size(839, 296);
			this.gridControlSample.TabIndex = 2;
			this.gridControlSample.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSample});
			// 
			// gridViewSample
			// 
			this.gridViewSample.Appearance.EvenRow.BackColor = System.Drawing.SystemColors.Control;
			this.gridViewSample.Appearance.EvenRow.Options.UseBackColor = true;
			this.gridViewSample.Appearance.FocusedRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.gridViewSample.Appearance.FocusedRow.Options.UseBackColor = true;
			this.gridViewSample.Appearance.HeaderPanel.Options.UseTextOptions = true;
			this.gridViewSample.Appearance.HeaderPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.gridViewSample.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.ActiveCaption;
			this.gridViewSample.Appearance.HideSelectionRow.Options.UseBackColor = true;
			this.gridViewSample.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMeasureAngle,
            this.colIsAdd,
            this.colStandardValue,
            this.colMeasureValue,
            this.colCalibrationValue});
			this.gridViewSample.DetailHeight = 408;
			this.gridViewSample.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridViewSample.GridControl = this.gridControlSample;
			this.gridViewSample.IndicatorWidth = 35;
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
			this.gridViewSample.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gridViewSample.OptionsView.EnableAppearanceEvenRow = true;
			this.gridViewSample.OptionsView.ShowDetailButtons = false;
			this.gridViewSample.OptionsView.ShowGroupExpandCollapseButtons = false;
			this.gridViewSample.OptionsView.ShowGroupPanel = false;
			this.gridViewSample.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.gridViewSample_CustomDrawRowIndicator);
			this.gridViewSample.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewSample_RowCellStyle);
			this.gridViewSample.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridViewSample_CustomUnboundColumnData);
			this.gridViewSample.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.gridViewSample_CustomColumnDisplayText);
			// 
			// colMeasureAngle
			// 
			this.colMeasureAngle.AppearanceCell.Options.UseTextOptions = true;
			this.colMeasureAngle.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMeasureAngle.Caption = "测量角度";
			this.colMeasureAngle.FieldName = "MeasureAngle";
			this.colMeasureAngle.Name = "colMeasureAngle";
			this.colMeasureAngle.Visible = true;
			this.colMeasureAngle.VisibleIndex = 2;
			// 
			// colIsAdd
			// 
			this.colIsAdd.AppearanceCell.Options.UseTextOptions = true;
			this.colIsAdd.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsAdd.Caption = "是否已经保存到仪器";
			this.colIsAdd.FieldName = "colIsAdd";
			this.colIsAdd.Name = "colIsAdd";
			this.colIsAdd.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
			this.colIsAdd.Visible = true;
			this.colIsAdd.VisibleIndex = 1;
			// 
			// colStandardValue
			// 
			this.colStandardValue.AppearanceCell.Options.UseTextOptions = true;
			this.colStandardValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colStandardValue.Caption = "标准值";
			this.colStandardValue.FieldName = "StandardValue_Text";
			this.colStandardValue.Name = "colStandardValue";
			this.colStandardValue.Visible = true;
			this.colStandardValue.VisibleIndex = 3;
			// 
			// colMeasureValue
			// 
			this.colMeasureValue.AppearanceCell.Options.UseTextOptions = true;
			this.colMeasureValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colMeasureValue.Caption = "测量值";
			this.colMeasureValue.FieldName = "MeasureValue_Text";
			this.colMeasureValue.Name = "colMeasureValue";
			this.colMeasureValue.Visible = true;
			this.colMeasureValue.VisibleIndex = 4;
			// 
			// colCalibrationValue
			// 
			this.colCalibrationValue.AppearanceCell.Options.UseTextOptions = true;
			this.colCalibrationValue.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colCalibrationValue.Caption = "校准后值";
			this.colCalibrationValue.FieldName = "CalibrationValue_Text";
			this.colCalibrationValue.Name = "colCalibrationValue";
			this.colCalibrationValue.Visible = true;
			this.colCalibrationValue.VisibleIndex = 5;
			// 
			// btnAdd
			// 
			this.btnAdd.AutoSize = true;
			this.btnAdd.Location = new System.Drawing.Point(282, 4);
			this.btnAdd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnAdd.MinimumSize = new System.Drawing.Size(87, 27);
			this.btnAdd.Name = "btnAdd";
			this.btnAdd.Size = new System.Drawing.Size(87, 27);
			this.btnAdd.TabIndex = 46;
			this.btnAdd.Text = "添加标准值";
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			// 
			// btnDownload
			// 
			this.btnDownload.AutoSize = true;
			this.btnDownload.Location = new System.Drawing.Point(189, 4);
			this.btnDownload.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnDownload.MinimumSize = new System.Drawing.Size(87, 27);
			this.btnDownload.Name = "btnDownload";
			this.btnDownload.Size = new System.Drawing.Size(87, 27);
			this.btnDownload.TabIndex = 47;
			this.btnDownload.Text = "下载";
			this.btnDownload.Click += new System.EventHandler(this.btnDownload_Click);
			// 
			// btnRead
			// 
			this.btnRead.AutoSize = true;
			this.btnRead.Location = new System.Drawing.Point(375, 4);
			this.btnRead.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnRead.MinimumSize = new System.Drawing.Size(87, 27);
			this.btnRead.Name = "btnRead";
			this.btnRead.Size = new System.Drawing.Size(87, 27);
			this.btnRead.TabIndex = 49;
			this.btnRead.Text = "读取";
			this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
			// 
			// btnDeleteSingle
			// 
			this.btnDeleteSingle.AutoSize = true;
			this.btnDeleteSingle.Location = new System.Drawing.Point(96, 4);
			this.btnDeleteSingle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnDeleteSingle.MinimumSize = new System.Drawing.Size(87, 27);
			this.btnDeleteSingle.Name = "btnDeleteSingle";
			this.btnDeleteSingle.Size = new System.Drawing.Size(87, 27);
			this.btnDeleteSingle.TabIndex = 48;
			this.btnDeleteSingle.Text = "删除选中";
			this.btnDeleteSingle.Click += new System.EventHandler(this.btnDeleteSingle_Click);
			// 
			// btnDeleteAll
			// 
			this.btnDeleteAll.AutoSize = true;
			this.btnDeleteAll.Location = new System.Drawing.Point(3, 4);
			this.btnDeleteAll.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
			this.btnDeleteAll.MinimumSize = new System.Drawing.Size(87, 27);
			this.btnDeleteAll.Name = "btnDeleteAll";
			this.btnDeleteAll.Size = new System.Drawing.Size(87, 27);
			this.btnDeleteAll.TabIndex = 50;
			this.btnDeleteAll.Text = "删除全部";
			this.btnDeleteAll.Click += new System.EventHandler(this.btnDeleteAll_Click);
			// 
			// flowLayoutPanel1
			// 
			this.flowLayoutPanel1.Controls.Add(this.btnDeleteAll);
			this.flowLayoutPanel1.Controls.Add(this.btnDeleteSingle);
			this.flowLayoutPanel1.Controls.Add(this.btnDownload);
			this.flowLayoutPanel1.Controls.Add(this.btnAdd);
			this.flowLayoutPanel1.Controls.Add(this.btnRead);
			this.flowLayoutPanel1.Location = new System.Drawing.Point(20, 9);
			this.flowLayoutPanel1.Name = "flowLayoutPanel1";
			this.flowLayoutPanel1.Size = new System.Drawing.Size(754, 34);
			this.flowLayoutPanel1.TabIndex = 51;
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.flowLayoutPanel1);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(854, 48);
			this.pnlTop.TabIndex = 52;
			// 
			// pnlBottom
			// 
			this.pnlBottom.BorderThickness = 0;
			this.pnlBottom.Controls.Add(this.flowLayoutPanel2);
			this.pnlBottom.Controls.Add(this.chartCurve);
			this.pnlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.pnlBottom.Location = new System.Drawing.Point(0, 351);
			this.pnlBottom.Name = "pnlBottom";
			this.pnlBottom.Size = new System.Drawing.Size(854, 244);
			this.pnlBottom.TabIndex = 53;
			this.pnlBottom.Text = "sidePanel1";
			// 
			// flowLayoutPanel2
			// 
			this.flowLayoutPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.flowLayoutPanel2.Controls.Add(this.chk_Device_Gloss20);
			this.flowLayoutPanel2.Controls.Add(this.chk_Device_Gloss60);
			this.flowLayoutPanel2.Controls.Add(this.chk_Device_Gloss85);
			this.flowLayoutPanel2.Location = new System.Drawing.Point(780, 6);
			this.flowLayoutPanel2.Name = "flowLayoutPanel2";
			this.flowLayoutPanel2.Size = new System.Drawing.Size(66, 229);
			this.flowLayoutPanel2.TabIndex = 11;
			// 
			// chk_Device_Gloss20
			// 
			this.chk_Device_Gloss20.Location = new System.Drawing.Point(3, 8);
			this.chk_Device_Gloss20.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.chk_Device_Gloss20.Name = "chk_Device_Gloss20";
			this.chk_Device_Gloss20.Properties.Caption = "20°";
			this.chk_Device_Gloss20.Size = new System.Drawing.Size(62, 19);
			this.chk_Device_Gloss20.TabIndex = 8;
			this.chk_Device_Gloss20.CheckedChanged += new System.EventHandler(this.chk_Device_Gloss20_CheckedChanged);
			// 
			// chk_Device_Gloss60
			// 
			this.chk_Device_Gloss60.Location = new System.Drawing.Point(3, 38);
			this.chk_Device_Gloss60.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.chk_Device_Gloss60.Name = "chk_Device_Gloss60";
			this.chk_Device_Gloss60.Properties.Caption = "60°";
			this.chk_Device_Gloss60.Size = new System.Drawing.Size(62, 19);
			this.chk_Device_Gloss60.TabIndex = 9;
			this.chk_Device_Gloss60.CheckedChanged += new System.EventHandler(this.chk_Device_Gloss20_CheckedChanged);
			// 
			// chk_Device_Gloss85
			// 
			this.chk_Device_Gloss85.Location = new System.Drawing.Point(3, 68);
			this.chk_Device_Gloss85.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
			this.chk_Device_Gloss85.Name = "chk_Device_Gloss85";
			this.chk_Device_Gloss85.Properties.Caption = "85°";
			this.chk_Device_Gloss85.Size = new System.Drawing.Size(62, 19);
			this.chk_Device_Gloss85.TabIndex = 10;
			this.chk_Device_Gloss85.CheckedChanged += new System.EventHandler(this.chk_Device_Gloss20_CheckedChanged);
			// 
			// chartCurve
			// 
			this.chartCurve.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			xyDiagram2.AxisX.VisibleInPanesSerializable = "-1";
			xyDiagram2.AxisY.VisibleInPanesSerializable = "-1";
			xyDiagram2.EnableAxisXScrolling = true;
			xyDiagram2.EnableAxisXZooming = true;
			xyDiagram2.EnableAxisYScrolling = true;
			xyDiagram2.EnableAxisYZooming = true;
			this.chartCurve.Diagram = xyDiagram2;
			this.chartCurve.Legend.AlignmentHorizontal = DevExpress.XtraCharts.LegendAlignmentHorizontal.Center;
			this.chartCurve.Legend.AlignmentVertical = DevExpress.XtraCharts.LegendAlignmentVertical.BottomOutside;
			this.chartCurve.Legend.Direction = DevExpress.XtraCharts.LegendDirection.LeftToRight;
			this.chartCurve.Legend.Name = "Default Legend";
			this.chartCurve.Location = new System.Drawing.Point(7, 2);
			this.chartCurve.Name = "chartCurve";
			series2.Name = "Series 1";
			lineSeriesView4.MarkerVisibility = DevExpress.Utils.DefaultBoolean.False;
			series2.View = lineSeriesView4;
			this.chartCurve.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
        series2};
			this.chartCurve.Size = new System.Drawing.Size(767, 239);
			this.chartCurve.TabIndex = 2;
			// 
			// pnlFill
			// 
			this.pnlFill.BorderThickness = 0;
			this.pnlFill.Controls.Add(this.gridControlSample);
			this.pnlFill.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pnlFill.Location = new System.Drawing.Point(0, 48);
			this.pnlFill.Name = "pnlFill";
			this.pnlFill.Size = new System.Drawing.Size(854, 303);
			this.pnlFill.TabIndex = 54;
			this.pnlFill.Text = "sidePanel2";
			// 
			// FormSelCalibration
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(854, 595);
			this.Controls.Add(this.pnlFill);
			this.Controls.Add(this.pnlBottom);
			this.Controls.Add(this.pnlTop);
			this.DoubleBuffered = true;
			this.LookAndFeel.SkinName = "";
			this.LookAndFeel.UseDefaultLookAndFeel = false;
			this.Name = "FormSelCalibration";
			this.Text = "数据校准";
			this.Load += new System.EventHandler(this.FormSelCalibration_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridControlSample)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewSample)).EndInit();
			this.flowLayoutPanel1.ResumeLayout(false);
			this.flowLayoutPanel1.PerformLayout();
			this.pnlTop.ResumeLayout(false);
			this.pnlBottom.ResumeLayout(false);
			this.flowLayoutPanel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss20.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss60.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chk_Device_Gloss85.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(xyDiagram2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(lineSeriesView4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(series2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chartCurve)).EndInit();
			this.pnlFill.ResumeLayout(false);
			this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridControlSample;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSample;
        private DevExpress.XtraEditors.SimpleButton btnAdd;
        private DevExpress.XtraEditors.SimpleButton btnDownload;
        private DevExpress.XtraEditors.SimpleButton btnRead;
        private DevExpress.XtraEditors.SimpleButton btnDeleteSingle;
        private DevExpress.XtraEditors.SimpleButton btnDeleteAll;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasureAngle;
        private DevExpress.XtraGrid.Columns.GridColumn colStandardValue;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasureValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCalibrationValue;
        private System.Windows.Forms.Panel pnlTop;
        private DevExpress.XtraEditors.SidePanel pnlBottom;
        private DevExpress.XtraEditors.SidePanel pnlFill;
        private DevExpress.XtraCharts.ChartControl chartCurve;
        private DevExpress.XtraGrid.Columns.GridColumn colIsAdd;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss20;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss60;
        private DevExpress.XtraEditors.CheckEdit chk_Device_Gloss85;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
    }
}
