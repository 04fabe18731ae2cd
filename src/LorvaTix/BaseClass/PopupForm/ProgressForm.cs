/*
 * Runs a delegate on a thread-pool thread once the form is shown, then closes the form through
 * DialogResult and keeps the delegate's message in Result. The work reports progress through the
 * static UpdateProgress, which points at this form's SetProgress only from OnShown until the work
 * ends.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace LorvaTix.BaseClass.PopupForm
{
    /// <summary>
    /// 进度窗体：显示后在后台线程执行任务，任务结束后自动关闭
    /// </summary>
    public partial class ProgressForm : BaseForm
    {
        /// <summary>
        /// A shared do-nothing delegate lets callers invoke UpdateProgress without checking it for
        /// null.
        /// </summary>
        private static readonly Action<int, string> NoProgress = delegate { };

        /// <summary>
        /// 更新当前进度窗体的进度与文字（任意线程可调用，无进度窗体时不做任何事）
        /// </summary>
        public static Action<int, string> UpdateProgress = NoProgress;

        private readonly Func<string> work;

        /// <summary>
        /// 任务返回的文字（成功时为空）；任务抛出异常时为异常信息
        /// </summary>
        public string Result { get; private set; }

        /// <summary>
        /// 创建进度窗体
        /// </summary>
        /// <param name="work">后台任务，返回空表示成功，否则为错误信息</param>
        /// <param name="maximum">进度最大值</param>
        /// <param name="text">提示文字</param>
        public ProgressForm(Func<string> work, int maximum, string text)
        {
            InitializeComponent();
            this.work = work;
            // A maximum of at least 1 keeps the percent calculation in SetProgress from dividing
            // by zero.
            progressBar.Maximum = Math.Max(maximum, 1);
            labText.Text = text;
        }

        /// <summary>
        /// 显示后开始执行任务
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            UpdateProgress = SetProgress;
            Task.Run(() =>
            {
                string result;
                try { result = work(); }
                catch (Exception ex) { result = (ex.InnerException ?? ex).Message; }
                Result = result;
                // Resetting before closing makes any later progress call do nothing.
                UpdateProgress = NoProgress;
                // Setting DialogResult on the UI thread is what closes the form when it is shown
                // with ShowDialog.
                BeginInvoke(new Action(() => DialogResult = DialogResult.OK));
            });
        }

        private void SetProgress(int value, string text)
        {
            if (!IsHandleCreated) return;
            BeginInvoke(new Action(() =>
            {
                progressBar.Value = Math.Min(Math.Max(value, progressBar.Minimum), progressBar.Maximum);
                if (text != null) labText.Text = text;
                // For example, value 30 with maximum 120 shows 25%, and the integer division
                // rounds down.
                labPercent.Text = (progressBar.Value * 100 / progressBar.Maximum) + "%";
            }));
        }
    }
}
