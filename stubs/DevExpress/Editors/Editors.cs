// Stand-in for DevExpress (not served): value editors (TextEdit, SpinEdit, CheckEdit, ComboBoxEdit, ...) over WinForms controls.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>编辑器基类：保存 EditValue，改变前后引发事件；显示交给内部的 WinForms 控件</summary>
    public abstract class BaseEdit : Panel
    {
        object editValue;
        /// <summary>正在把值写到内部控件（此时忽略内部控件的事件）</summary>
        protected bool Syncing;
        /// <summary>内部控件</summary>
        protected readonly Control Inner;
        readonly RepositoryItem properties;

        /// <summary>值改变前（可取消）</summary>
        public event ChangingEventHandler EditValueChanging;
        /// <summary>值已改变</summary>
        public event EventHandler EditValueChanged;

        protected BaseEdit(RepositoryItem properties, Control inner)
        {
            SetStyle(ControlStyles.Selectable, false);
            this.properties = properties;
            Inner = inner;
            Inner.Dock = DockStyle.Fill;
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Controls.Add(Inner);
            properties.PropertiesChanged += (s, e) => { Syncing = true; try { OnPropertiesChanged(); UpdateDisplay(); } finally { Syncing = false; } };
        }

        /// <summary>编辑器设置</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public RepositoryItem Properties { get { return properties; } }

        /// <summary>菜单管理器（只保存）</summary>
        public object MenuManager { get; set; }

        /// <summary>只读</summary>
        public bool ReadOnly { get { return properties.ReadOnly; } set { properties.ReadOnly = value; } }

        /// <summary>不提交输入地取值</summary>
        protected object RawValue { get { return editValue; } }

        /// <summary>让内部控件得到焦点</summary>
        public new bool Focus() { return Inner.Focus(); }

        /// <summary>编辑值</summary>
        [Bindable(true)]
        public virtual object EditValue
        {
            get { CommitInner(); return editValue; }
            set { ChangeValue(ConvertValue(value)); UpdateDisplayNow(); }
        }

        /// <summary>经过 EditValueChanging 的改值；取消时保持旧值并恢复显示</summary>
        protected bool ChangeValue(object value)
        {
            if (Equals(editValue, value)) return true;
            var e = new ChangingEventArgs(editValue, value);
            if (EditValueChanging != null) EditValueChanging(this, e);
            if (e.Cancel) { UpdateDisplayNow(); return false; }
            editValue = e.NewValue;
            // The display (Text) shows the new value before EditValueChanged is raised.
            UpdateDisplayNow();
            OnEditValueChanged();
            return true;
        }

        /// <summary>内部控件的用户输入</summary>
        protected void SetValueFromUser(object value)
        {
            if (!Syncing && ChangeValue(ConvertValue(value))) UpdateDisplayNow();
        }

        protected virtual void OnEditValueChanged() { if (EditValueChanged != null) EditValueChanged(this, EventArgs.Empty); }
        protected virtual object ConvertValue(object value) { return value; }
        /// <summary>把内部控件上未提交的输入提交为值</summary>
        protected virtual void CommitInner() { }
        /// <summary>把设置用到内部控件上</summary>
        protected virtual void OnPropertiesChanged()
        {
            properties.Appearance.ApplyTo(Inner);
        }
        /// <summary>把值显示到内部控件上</summary>
        protected abstract void UpdateDisplay();
        void UpdateDisplayNow() { bool old = Syncing; Syncing = true; try { UpdateDisplay(); } finally { Syncing = old; } }

    }

    /// <summary>编辑器上的小按钮（Arrow 为真时画下拉箭头）</summary>
    sealed class EditButton : Button
    {
        public bool Arrow;
        public string Caption = "";
        public EditButton() { TabStop = false; Width = 20; Margin = Padding.Empty; }
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!Arrow) { TextRenderer.DrawText(e.Graphics, Caption, Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.NoPadding); return; }
            int x = Width / 2, y = Height / 2;
            e.Graphics.FillPolygon(Enabled ? SystemBrushes.ControlText : SystemBrushes.GrayText, new[] { new Point(x - 4, y - 2), new Point(x + 4, y - 2), new Point(x, y + 2) });
        }
    }

    /// <summary>文本框</summary>
    public class TextEdit : BaseEdit
    {
        public TextEdit() : this(new RepositoryItemTextEdit(), new TextBox()) { }
        protected TextEdit(RepositoryItem properties, Control inner) : base(properties, inner)
        {
            Size = new Size(100, 20);
            var box = inner as TextBox;
            if (box != null) box.TextChanged += (s, e) => SetValueFromUser(box.Text);
            OnPropertiesChanged();
        }
        /// <summary>文本框设置</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemTextEdit Properties { get { return (RepositoryItemTextEdit)base.Properties; } }
        /// <summary>显示的文字；设置即改 EditValue</summary>
        public override string Text { get { return Inner.Text; } set { EditValue = value; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var box = Inner as TextBox;
            if (box == null) return;
            box.ReadOnly = Properties.ReadOnly;
            box.TextAlign = Properties.Appearance.TextOptions.ToHorizontalAlignment();
        }
        protected override void UpdateDisplay()
        {
            string t = Convert.ToString(RawValue);
            if (Inner.Text != t) Inner.Text = t;
        }
    }

    /// <summary>多行文本框</summary>
    public class MemoEdit : TextEdit
    {
        public MemoEdit() : base(new RepositoryItemMemoEdit(), new TextBox { Multiline = true, AutoSize = false, AcceptsReturn = true, ScrollBars = ScrollBars.Vertical }) { }
        /// <summary>多行文本设置</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemMemoEdit Properties { get { return (RepositoryItemMemoEdit)base.Properties; } }
    }

    /// <summary>带按钮的文本框</summary>
    public class ButtonEdit : TextEdit
    {
        readonly FlowLayoutPanel buttonPanel;
        /// <summary>按钮点击</summary>
        public event ButtonPressedEventHandler ButtonClick;
        /// <summary>按钮按下</summary>
        public event ButtonPressedEventHandler ButtonPressed;
        public ButtonEdit() : this(new RepositoryItemButtonEdit(), new TextBox())
        {
            buttonPanel = new FlowLayoutPanel { Dock = DockStyle.Right, AutoSize = true, WrapContents = false, Margin = Padding.Empty, Padding = Padding.Empty };
            Controls.Add(buttonPanel);
            Properties.ButtonClick += (s, e) => { if (ButtonClick != null) ButtonClick(this, e); };
            Properties.ButtonPressed += (s, e) => { if (ButtonPressed != null) ButtonPressed(this, e); };
            OnPropertiesChanged();
        }
        protected ButtonEdit(RepositoryItem properties, Control inner) : base(properties, inner) { }
        /// <summary>按钮文本框设置</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemButtonEdit Properties { get { return (RepositoryItemButtonEdit)base.Properties; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            var box = Inner as TextBox;
            if (box != null && Properties.TextEditStyle != TextEditStyles.Standard) box.ReadOnly = true;
            if (buttonPanel == null) return;
            buttonPanel.Controls.Clear();
            foreach (var b in Properties.Buttons.Where(x => x.Visible))
            {
                bool arrow = b.Kind == ButtonPredefines.Combo || b.Kind == ButtonPredefines.Down || b.Kind == ButtonPredefines.DropDown;
                var btn = new EditButton { Arrow = arrow, Caption = arrow ? "" : ButtonText(b), Enabled = b.Enabled, Image = b.ImageOptions.Image, Height = Height };
                btn.Width = b.Width > 0 ? b.Width : Math.Max(20, TextRenderer.MeasureText(btn.Caption, Font).Width + 12);
                btn.Click += (s, e) => Properties.RaiseButtonClick(this, b);
                buttonPanel.Controls.Add(btn);
            }
        }
        static string ButtonText(EditorButton b)
        {
            switch (b.Kind)
            {
                case ButtonPredefines.Glyph: return b.Caption;
                case ButtonPredefines.Ellipsis: return "…";
                case ButtonPredefines.Close: case ButtonPredefines.Delete: case ButtonPredefines.Clear: return "×";
                case ButtonPredefines.Plus: return "+";
                case ButtonPredefines.Minus: return "-";
                default: return string.IsNullOrEmpty(b.Caption) ? "…" : b.Caption;
            }
        }
    }

    /// <summary>数字微调框（内部为 NumericUpDown；MinValue 与 MaxValue 相同时不限范围）</summary>
    public class SpinEdit : ButtonEdit
    {
        sealed class Spin : NumericUpDown
        {
            public void Commit() { if (UserEdit || Text != Value.ToString("F" + DecimalPlaces)) ValidateEditText(); }
            public void Show(decimal d) { Value = Math.Min(Maximum, Math.Max(Minimum, d)); UpdateEditText(); }
        }
        readonly Spin spin;
        public SpinEdit() : this(new Spin()) { }
        SpinEdit(Spin spin) : base(new RepositoryItemSpinEdit(), spin)
        {
            this.spin = spin;
            spin.Minimum = decimal.MinValue; spin.Maximum = decimal.MaxValue;
            spin.ValueChanged += (s, e) => { if (!Syncing) { FitDecimals(spin.Value); SetValueFromUser(spin.Value); } };
            // Mono's NumericUpDown does not pass its text box's KeyUp on.
            foreach (Control c in spin.Controls) if (c is TextBox) c.KeyUp += (s, e) => OnKeyUp(e);
            EditValue = 0m;
            OnPropertiesChanged();
        }
        /// <summary>数字微调设置</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemSpinEdit Properties { get { return (RepositoryItemSpinEdit)base.Properties; } }
        /// <summary>数值</summary>
        public decimal Value { get { return (decimal)EditValue; } set { EditValue = value; } }
        public override string Text { get { return Inner.Text; } set { decimal d; EditValue = decimal.TryParse(value, out d) ? d : 0m; } }
        bool HasLimits { get { return Properties.MaxValue > Properties.MinValue; } }
        protected override object ConvertValue(object value)
        {
            decimal d = 0m;
            if (value != null && !(value is DBNull)) { try { d = Convert.ToDecimal(value); } catch (FormatException) { } }
            if (!Properties.IsFloatValue) d = Math.Round(d);
            if (HasLimits) d = Math.Min(Properties.MaxValue, Math.Max(Properties.MinValue, d));
            return d;
        }
        protected override void CommitInner() { if (spin != null && !Syncing) spin.Commit(); }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (spin == null) return;
            spin.ReadOnly = Properties.ReadOnly;
            spin.TextAlign = Properties.Appearance.TextOptions.ToHorizontalAlignment();
            spin.Increment = Properties.ReadOnly ? 0 : Properties.Increment;
            spin.Minimum = HasLimits ? Properties.MinValue : decimal.MinValue;
            spin.Maximum = HasLimits ? Properties.MaxValue : decimal.MaxValue;
            if (!Properties.IsFloatValue) spin.DecimalPlaces = 0;
            else FitDecimals(Properties.Increment);
        }
        void FitDecimals(decimal d)
        {
            int scale = (decimal.GetBits(d)[3] >> 16) & 0xFF;
            if (Properties.IsFloatValue && scale > spin.DecimalPlaces) spin.DecimalPlaces = Math.Min(scale, 6);
        }
        protected override void UpdateDisplay()
        {
            if (spin == null) return;
            decimal d = RawValue is decimal ? (decimal)RawValue : 0m;
            FitDecimals(d);
            spin.Show(d);
        }
    }

    /// <summary>下拉框：EditValue 为选中的项（可编辑时也可为文字）</summary>
    public class ComboBoxEdit : ButtonEdit
    {
        readonly ComboBox combo;
        int lastIndex = -1;
        /// <summary>选中项改变</summary>
        public event EventHandler SelectedIndexChanged;
        public ComboBoxEdit() : this(new ComboBox { DropDownStyle = ComboBoxStyle.DropDown }) { }
        ComboBoxEdit(ComboBox combo) : base(new RepositoryItemComboBox(), combo)
        {
            this.combo = combo;
            combo.SelectedIndexChanged += (s, e) => { if (combo.SelectedIndex >= 0) SetValueFromUser(Properties.Items[combo.SelectedIndex]); };
            combo.TextChanged += (s, e) => { if (combo.DropDownStyle == ComboBoxStyle.DropDown && combo.SelectedIndex < 0) SetValueFromUser(combo.Text); };
            OnPropertiesChanged();
        }
        /// <summary>下拉框设置</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemComboBox Properties { get { return (RepositoryItemComboBox)base.Properties; } }
        /// <summary>选中项序号（-1 无）</summary>
        [Browsable(false)]
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }
        /// <summary>选中项</summary>
        [Browsable(false)]
        public object SelectedItem
        {
            get { int i = SelectedIndex; return i >= 0 ? Properties.Items[i] : null; }
            set { EditValue = value; }
        }
        protected override void OnEditValueChanged()
        {
            base.OnEditValueChanged();
            int i = Properties.Items.IndexOf(RawValue);
            if (i != lastIndex) { lastIndex = i; if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); }
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (combo == null) return;
            combo.DropDownStyle = Properties.TextEditStyle == TextEditStyles.Standard ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            combo.Enabled = Enabled && !Properties.ReadOnly;
            if (!combo.Items.Cast<object>().SequenceEqual(Properties.Items))
            {
                combo.BeginUpdate();
                combo.Items.Clear();
                foreach (var o in Properties.Items) combo.Items.Add(o ?? "");
                combo.EndUpdate();
            }
            int i = Properties.Items.IndexOf(RawValue);
            if (i != lastIndex) { lastIndex = i; if (SelectedIndexChanged != null) SelectedIndexChanged(this, EventArgs.Empty); }
        }
        protected override void UpdateDisplay()
        {
            if (combo == null) return;
            int i = Properties.Items.IndexOf(RawValue);
            if (combo.SelectedIndex != i) combo.SelectedIndex = i;
            if (i < 0 && combo.DropDownStyle == ComboBoxStyle.DropDown) combo.Text = Convert.ToString(RawValue);
        }
    }

    /// <summary>勾选下拉框：EditValue 为勾选项的值用分隔符连成的文字</summary>
    public class CheckedComboBoxEdit : ButtonEdit
    {
        readonly TextBox box;
        readonly EditButton drop;
        ToolStripDropDown popup;
        bool applying;
        public CheckedComboBoxEdit() : this(new TextBox { ReadOnly = true, BackColor = SystemColors.Window }) { }
        CheckedComboBoxEdit(TextBox box) : base(new RepositoryItemCheckedComboBoxEdit(), box)
        {
            this.box = box;
            drop = new EditButton { Arrow = true, Dock = DockStyle.Right };
            drop.Click += (s, e) => ShowPopup();
            box.Click += (s, e) => ShowPopup();
            Controls.Add(drop);
            OnPropertiesChanged();
        }
        /// <summary>勾选下拉框设置</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckedComboBoxEdit Properties { get { return (RepositoryItemCheckedComboBoxEdit)base.Properties; } }
        public override string Text { get { return box.Text; } set { EditValue = value; } }
        /// <summary>按值文字勾选各项</summary>
        public void SetEditValue(object value) { EditValue = value; }
        protected override object ConvertValue(object value)
        {
            // 勾上值在其中的项，值变为勾选项连成的文字
            var parts = Convert.ToString(value).Split(Properties.SeparatorChar).Select(x => x.Trim()).Where(x => x.Length > 0).ToList();
            applying = true;
            try { foreach (var it in Properties.Items) it.CheckState = parts.Contains(Convert.ToString(it.Value).Trim()) ? CheckState.Checked : CheckState.Unchecked; }
            finally { applying = false; }
            return CheckedValuesText();
        }
        string CheckedValuesText()
        {
            var s = Properties.SeparatorChar + " ";
            var v = string.Join(s, Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));
            return v.Length == 0 ? null : v;
        }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (box == null) return;
            drop.Enabled = !Properties.ReadOnly;
            if (!applying) ChangeValue(CheckedValuesText());
        }
        protected override void UpdateDisplay()
        {
            if (box == null) return;
            box.Text = string.Join(Properties.SeparatorChar + " ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => i.ToString()));
        }
        /// <summary>打开勾选列表</summary>
        public void ShowPopup()
        {
            if (Properties.ReadOnly || !Enabled) return;
            if (popup != null) popup.Close();
            var list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false, Font = Font };
            foreach (var it in Properties.Items) list.Items.Add(it, it.CheckState);
            list.Size = new Size(Math.Max(Width, 80), Math.Min(240, Math.Max(1, Properties.Items.Count) * (Font.Height + 4) + 4));
            // The popup holds only the item list, with no Select All entry and no OK or Cancel
            // button, and each click sets the item's CheckState at once. DevExpress by default
            // shows Select All and applies the checks when the popup is closed with OK.
            list.ItemCheck += (s, e) => Properties.Items[e.Index].CheckState = e.NewValue;
            var host = new ToolStripControlHost(list) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = list.Size, Font = Font };
            popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(host);
            popup.Show(this, new Point(0, Height));
            list.Focus();
        }
    }

    /// <summary>复选框（Text 与 Properties.Caption 同一文字）</summary>
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box;
        /// <summary>勾选框及其与标题的间距（自动宽度 = 此宽度 + 标题文字宽度）</summary>
        const int CheckGlyphWidth = 16;
        /// <summary>勾选改变</summary>
        public event EventHandler CheckedChanged;
        public CheckEdit() : this(new CheckBox { AutoCheck = false }) { }
        CheckEdit(CheckBox box) : base(new RepositoryItemCheckEdit(), box)
        {
            this.box = box;
            Size = new Size(75, 19);
            box.Click += (s, e) => { if (!Properties.ReadOnly) SetValueFromUser(!Checked); };
            EditValue = false;
            OnPropertiesChanged();
        }
        /// <summary>复选框设置</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemCheckEdit Properties { get { return (RepositoryItemCheckEdit)base.Properties; } }
        /// <summary>是否勾选</summary>
        public bool Checked { get { return EditValue is bool && (bool)EditValue; } set { EditValue = value; } }
        public override string Text { get { return Properties.Caption; } set { Properties.Caption = value; } }
        /// <summary>
        /// Every value becomes a plain bool here: null and DBNull give false, and any other value
        /// goes through Convert.ToBoolean. There is no grayed state, unlike DevExpress, whose
        /// CheckEdit matches the value against ValueChecked, ValueUnchecked and ValueGrayed.
        /// </summary>
        protected override object ConvertValue(object value) { return value is bool ? value : (object)(value != null && !(value is DBNull) && Convert.ToBoolean(value)); }
        protected override void OnEditValueChanged() { base.OnEditValueChanged(); if (CheckedChanged != null) CheckedChanged(this, EventArgs.Empty); }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (box == null) return;
            box.Text = Properties.Caption;
            if (Properties.AutoWidth) Width = CheckGlyphWidth + TextRenderer.MeasureText(Properties.Caption, box.Font).Width;
        }
        protected override void UpdateDisplay() { if (box != null) box.Checked = Checked; }
    }

    /// <summary>图片框（EditValue 即 Image）</summary>
    public class PictureEdit : BaseEdit
    {
        public PictureEdit() : base(new RepositoryItemPictureEdit(), new PictureBox()) { Size = new Size(100, 96); OnPropertiesChanged(); }
        /// <summary>图片框设置</summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public new RepositoryItemPictureEdit Properties { get { return (RepositoryItemPictureEdit)base.Properties; } }
        /// <summary>图片</summary>
        public Image Image { get { return EditValue as Image; } set { EditValue = value; } }
        protected override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            // Every mode other than Clip, Zoom and Squeeze falls back to full stretching. Squeeze
            // is shown as Zoom, so small images are enlarged too, whereas DevExpress Squeeze only
            // shrinks images larger than the box and shows smaller ones at their own size.
            var m = Properties.SizeMode;
            ((PictureBox)Inner).SizeMode = m == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                : m == PictureSizeMode.Zoom || m == PictureSizeMode.Squeeze ? PictureBoxSizeMode.Zoom : PictureBoxSizeMode.StretchImage;
        }
        protected override void UpdateDisplay() { ((PictureBox)Inner).Image = RawValue as Image; }
    }
}
