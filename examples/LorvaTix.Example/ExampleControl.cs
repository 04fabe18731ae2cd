/*
 * A minimal user control with one label and one button, whose joined captions Program prints
 * before and after switching the language.
 */
using LorvaTix.BaseClass;

namespace LorvaTix.Example
{
    /// <summary>
    /// 示例用户控件：载入时由 BaseUserControl 按语言库翻译
    /// </summary>
    public class ExampleControl : BaseUserControl
    {
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton btnMeasure;

        public ExampleControl()
        {
            InitializeComponent();
        }

        #region 组件设计器生成的代码

        private void InitializeComponent()
        {
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.btnMeasure = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblTitle.Location = new System.Drawing.Point(12, 12);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Text = "光泽度示例";
            this.btnMeasure.Location = new System.Drawing.Point(12, 40);
            this.btnMeasure.Name = "btnMeasure";
            this.btnMeasure.Size = new System.Drawing.Size(90, 26);
            this.btnMeasure.Text = "测量";
            this.Controls.Add(this.btnMeasure);
            this.Controls.Add(this.lblTitle);
            this.Name = "ExampleControl";
            this.Text = "示例";
            this.ResumeLayout(false);
        }

        #endregion

        /// <summary>
        /// 标题、标签与按钮的文字
        /// </summary>
        public string Texts
        {
            // Joins the three captions with " | ", e.g. "示例 | 光泽度示例 | 测量" before any translation.
            get { return Text + " | " + lblTitle.Text + " | " + btnMeasure.Text; }
        }
    }
}
