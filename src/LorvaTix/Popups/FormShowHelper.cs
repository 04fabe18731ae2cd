/*
 * Shows message boxes, modal dialogs and one shared, non-blocking loading window, and moves each
 * call onto the UI thread through OnUiThread. Owners and centring come from ActiveOwner, which
 * skips the loading window so that no dialog is attached to it. LoadingForm is that loading
 * window: SetInfo switches it between a small in-app box and a larger start screen with an
 * optional auto-close timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using LorvaTix.Globalization;
using LorvaTix.Popups;

namespace LorvaTix
{
    /// <summary>
    /// 弹窗帮助类：消息框、模态窗体与加载窗体（可从任意线程调用）
    /// </summary>
    public static class FormShowHelper
    {
        /// <summary>
        /// This is the single loading window. ShowLoading reuses it until it is closed or disposed,
        /// and CloseLoadingForm clears it.
        /// </summary>
        private static LoadingForm loadingForm;

        /// <summary>
        /// 显示消息框；text 为空时不显示并返回 None
        /// </summary>
        public static DialogResult ShowMessage(string text, string caption = null, MessageBoxButtons? buttons = null, MessageBoxIcon icon = MessageBoxIcon.None)
        {
            if (string.IsNullOrEmpty(text)) return DialogResult.None;
            return OnUiThread(() =>
            {
                Form owner = ActiveOwner(null);
                string title = caption ?? "提示".ToMultiLanguage();
                MessageBoxButtons btns = buttons ?? MessageBoxButtons.OK;
                return owner == null ? MessageBox.Show(text, title, btns, icon) : MessageBox.Show(owner, text, title, btns, icon);
            });
        }

        /// <summary>
        /// 以模态方式显示窗体，居中于 CenterForm（默认为当前活动窗体）
        /// </summary>
        /// <param name="form">窗体</param>
        /// <param name="borderStyle">边框样式</param>
        /// <param name="BackgroundColor">背景色；透明色表示窗体背景透明</param>
        /// <param name="CenterForm">父窗体</param>
        /// <param name="Title">标题，空时不变</param>
        /// <param name="MaximizeBox">显示最大化按钮</param>
        /// <param name="MinimizeBox">显示最小化按钮</param>
        public static DialogResult ShowDialog(Form form, FormBorderStyle borderStyle = FormBorderStyle.FixedDialog, Color? BackgroundColor = null, Form CenterForm = null, string Title = null, bool MaximizeBox = false, bool MinimizeBox = false)
        {
            return OnUiThread(() =>
            {
                form.FormBorderStyle = borderStyle;
                if (BackgroundColor.HasValue)
                {
                    // An opaque colour becomes the background. Any colour with alpha below 255
                    // instead makes the form's current background colour transparent, and the
                    // passed colour's RGB is not used.
                    if (BackgroundColor.Value.A == 255) form.BackColor = BackgroundColor.Value;
                    else form.TransparencyKey = form.BackColor;
                }
                if (Title != null) form.Text = Title;
                form.MaximizeBox = MaximizeBox;
                form.MinimizeBox = MinimizeBox;
                form.ShowInTaskbar = false;
                // The form being shown is excluded from the search so it cannot become its own
                // owner.
                Form owner = CenterForm ?? ActiveOwner(form);
                form.StartPosition = owner == null ? FormStartPosition.CenterScreen : FormStartPosition.CenterParent;
                return owner == null ? form.ShowDialog() : form.ShowDialog(owner);
            });
        }

        /// <summary>
        /// 显示加载窗体（居中于当前窗体，不阻塞界面）
        /// </summary>
        public static void ShowLoadingForm(string text = null)
        {
            ShowLoading(text ?? "加载中...".ToMultiLanguage(), false, 0, true);
        }

        /// <summary>
        /// 显示屏幕中央的启动加载窗体
        /// </summary>
        /// <param name="text">提示文字</param>
        /// <param name="timeout">超时秒数，到时自动关闭（0 为不限）</param>
        /// <param name="topMost">置顶</param>
        public static void ShowScreenLoadingForm(string text, int timeout, bool topMost)
        {
            ShowLoading(text, true, timeout, topMost);
        }

        /// <summary>
        /// 关闭加载窗体
        /// </summary>
        public static void CloseLoadingForm()
        {
            LoadingForm form = loadingForm;
            // Clearing the field first means the next ShowLoading builds a new window, even if
            // this one has not finished closing.
            loadingForm = null;
            if (form == null || form.IsDisposed) return;
            // Off the UI thread, the close is queued with BeginInvoke and this method returns
            // without waiting.
            if (form.InvokeRequired) form.BeginInvoke(new Action(form.Close));
            else form.Close();
        }

        private static void ShowLoading(string text, bool isScreen, int timeout, bool topMost)
        {
            OnUiThread(() =>
            {
                // A window closed by its timer is disposed but still held in the field, so the
                // IsDisposed check makes a new one.
                if (loadingForm == null || loadingForm.IsDisposed) loadingForm = new LoadingForm();
                loadingForm.SetInfo(text, isScreen, timeout);
                loadingForm.TopMost = topMost;
                Form owner = isScreen ? null : ActiveOwner(null);
                Rectangle area = owner == null ? Screen.PrimaryScreen.WorkingArea : owner.Bounds;
                // For example, an owner at X 100 that is 800 wide centres the 280-wide box at X
                // 100 + (800 - 280) / 2 = 360.
                loadingForm.Location = new Point(area.X + (area.Width - loadingForm.Width) / 2, area.Y + (area.Height - loadingForm.Height) / 2);
                // Show is non-modal, and ShowWithoutActivation leaves the focus on the current
                // form.
                if (!loadingForm.Visible) loadingForm.Show();
                loadingForm.Refresh();
                // The start screen is shown before the message loop runs, so its controls are painted here.
                if (isScreen) Application.DoEvents();
                // The returned value is unused; it only gives OnUiThread a result type.
                return 0;
            });
        }

        /// <summary>
        /// The active form, else the last visible open form; the loading form and except are never owners.
        /// </summary>
        private static Form ActiveOwner(Form except)
        {
            Form active = Form.ActiveForm;
            if (active != null && active != except && !(active is LoadingForm)) return active;
            // When no form is active, for example when the application is not in front, the search
            // runs backwards from the last entry of OpenForms.
            for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
            {
                Form f = Application.OpenForms[i];
                if (f != except && f.Visible && !(f is LoadingForm)) return f;
            }
            return null;
        }

        private static T OnUiThread<T>(Func<T> action)
        {
            // The first open form serves as the handle for reaching the UI thread. With no open
            // form, or no handle yet, the action runs on the calling thread.
            Form main = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            // Invoke blocks until the UI thread has run the action, then hands back its result.
            if (main != null && main.IsHandleCreated && main.InvokeRequired) return (T)main.Invoke(action);
            return action();
        }
    }
}

namespace LorvaTix.Popups
{
    /// <summary>
    /// 加载窗体：提示文字与滚动进度条
    /// </summary>
    public class LoadingForm : Form
    {
        private readonly Label labTitle = new Label { Dock = DockStyle.Top, Height = 40, TextAlign = ContentAlignment.MiddleCenter, Font = new Font(Control.DefaultFont.FontFamily, 14f, FontStyle.Bold) };
        private readonly Label labText = new Label { Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter };
        private readonly ProgressBar progress = new ProgressBar { Dock = DockStyle.Bottom, Height = 14, Style = ProgressBarStyle.Marquee };
        /// <summary>
        /// This is a Windows Forms timer, so Tick, and the Close it calls, run on the UI thread.
        /// </summary>
        private readonly Timer timer = new Timer();

        /// <summary>
        /// 创建加载窗体
        /// </summary>
        public LoadingForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            Padding = new Padding(12);
            Controls.Add(labText);
            Controls.Add(labTitle);
            // Docking is laid out from the last added control back, so the bottom bar and the top
            // title take their edges before the text label fills the space left over.
            Controls.Add(progress);
            timer.Tick += (s, e) => Close();
        }

        /// <summary>
        /// 不抢占焦点
        /// </summary>
        protected override bool ShowWithoutActivation { get { return true; } }

        /// <summary>
        /// 设置提示文字；启动窗体显示程序名称，timeout 秒后自动关闭
        /// </summary>
        public void SetInfo(string text, bool isScreen, int timeout)
        {
            labTitle.Visible = isScreen;
            labTitle.Text = isScreen ? Models.Settings.GlobalSettings.ApplyInfo.SoftwareName : string.Empty;
            labText.Text = text;
            Size = isScreen ? new Size(420, 160) : new Size(280, 90);
            // Stopping first cancels any countdown from an earlier call, so a later call with
            // timeout 0 keeps the window open.
            timer.Stop();
            if (timeout > 0)
            {
                // Seconds become milliseconds, so a timeout of 5 closes the window after 5000 ms.
                timer.Interval = timeout * 1000;
                timer.Start();
            }
        }

        /// <summary>
        /// 关闭时停止计时
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // ShowLoading replaces a disposed window instead of reusing it, so the timer can be
            // released here.
            timer.Dispose();
            base.OnFormClosed(e);
        }
    }
}
