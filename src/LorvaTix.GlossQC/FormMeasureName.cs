/*
 * Modal dialog that collects a trimmed name and remark for a record and checks the name for
 * duplicates through a callback pair. On each edit and on confirm, the form calls ValidationData
 * with uid and the name, and the caller answers through ValidationResult, which shows or hides the
 * red duplicate label. Confirm succeeds only with a non-empty name while that label is hidden, and
 * DataName and DataRemark are replaced only then.
 */
using System;
using System.Windows.Forms;
using LorvaTix.BaseClass;
using LorvaTix.Globalization;

namespace LorvaTix.GlossQC
{
    /// <summary>
    /// 测量数据命名（名称与备注）
    /// </summary>
    public partial class FormMeasureName : BaseForm
    {
        private readonly int type;
        private readonly string uid;

        /// <summary>
        /// 重名检查结果（true 为名称已存在），由窗体设置、调用方在 ValidationData 中调用
        /// </summary>
        public Action<bool> ValidationResult;

        /// <summary>
        /// 重名检查请求（uid，名称），由调用方设置
        /// </summary>
        public Action<string, string> ValidationData;

        /// <summary>
        /// 名称
        /// </summary>
        public string DataName { get; private set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string DataRemark { get; private set; }

        /// <summary>
        /// 类型【1：新标样；2：新试样；3：修改标样；4：修改试样】
        /// </summary>
        public FormMeasureName(int type, string uid = null, string name = null, string remark = null)
        {
            InitializeComponent();
            this.type = type;
            this.uid = uid;
            DataName = name;
            DataRemark = remark;
            // When called off the UI thread, the label change goes through Invoke, so the caller
            // may report from any thread.
            ValidationResult = exist =>
            {
                Action show = () => labMag.Visible = exist;
                if (InvokeRequired) Invoke(show); else show();
            };
        }

        private void FormMeasureName_Load(object sender, EventArgs e)
        {
            // Translation runs before the name and remark are filled in, so the user's own text
            // never passes through ToMultiLanguage.
            foreach (Control c in Controls) c.Text = c.Text.ToMultiLanguage();
            string[] titles = { "标样命名", "试样命名", "修改标样", "修改试样" };
            // type is clamped to 1–4 before indexing, so type 0 gives the first title and type 7
            // the last.
            Text = titles[Math.Min(Math.Max(type, 1), 4) - 1].ToMultiLanguage();
            txtName.Text = DataName ?? string.Empty;
            txtRemark.Text = DataRemark ?? string.Empty;
        }

        private void txtName_EditValueChanged(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (!string.IsNullOrEmpty(name)) ValidationData?.Invoke(uid, name);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            string name = txtName.Text.Trim();
            if (string.IsNullOrEmpty(name))
            {
                FormShowHelper.ShowMessage("名称不能为空".ToMultiLanguage());
                return;
            }
            // labMag is read right after this request, so it reflects this name only if the caller
            // reports through ValidationResult before ValidationData returns; otherwise it still
            // shows the last reported state.
            ValidationData?.Invoke(uid, name);
            if (labMag.Visible)
            {
                FormShowHelper.ShowMessage(labMag.Text);
                return;
            }
            DataName = name;
            DataRemark = txtRemark.Text.Trim();
            DialogResult = DialogResult.OK;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
