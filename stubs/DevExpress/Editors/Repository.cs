// Stand-in for DevExpress (not served): editor settings (RepositoryItem*) and their small helper types.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>按钮预定义样式</summary>
    public enum ButtonPredefines { Glyph, Ellipsis, Down, Up, Left, Right, Close, OK, Plus, Minus, Redo, Undo, Delete, Search, Clear, Separator, DropDown, Combo, SpinUp, SpinDown, SpinLeft, SpinRight }
    /// <summary>文本编辑方式</summary>
    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }
    /// <summary>微调按钮方向</summary>
    public enum SpinStyles { Vertical, Horizontal }
    /// <summary>图片缩放方式</summary>
    public enum PictureSizeMode { Clip, Stretch, Zoom, StretchHorizontal, StretchVertical, Squeeze }
    /// <summary>摄像头菜单项</summary>
    public enum CameraMenuItemVisibility { Auto, Always, Never }

    /// <summary>值改变前事件参数</summary>
    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }
    /// <summary>值改变前事件</summary>
    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    /// <summary>编辑器按钮事件参数</summary>
    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }
    /// <summary>编辑器按钮事件</summary>
    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    /// <summary>编辑器按钮图像</summary>
    public class EditorButtonImageOptions
    {
        public Image Image { get; set; }
        public int ImageIndex { get; set; }
        public DevExpress.Utils.Svg.SvgImage SvgImage { get; set; }
    }

    /// <summary>编辑器按钮</summary>
    public class EditorButton
    {
        string caption; bool visible = true, enabled = true;
        internal event EventHandler Changed;
        public EditorButton() : this(ButtonPredefines.Ellipsis) { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; caption = ""; Width = -1; ImageOptions = new EditorButtonImageOptions(); }
        /// <summary>
        /// This constructor keeps only kind, caption, width, enabled, visible, isLeft and
        /// imageOptions, and drops the shortcut, appearances, tool tips, tag and tool tip anchor.
        /// DevExpress keeps those arguments in the button's matching properties.
        /// </summary>
        public EditorButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, bool isLeft, EditorButtonImageOptions imageOptions,
            KeyShortcut shortcut, AppearanceObject appearance, AppearanceObject appearanceHovered, AppearanceObject appearancePressed, AppearanceObject appearanceDisabled,
            string toolTip, object tag, SuperToolTip superTip, ToolTipAnchor toolTipAnchor) : this(kind)
        {
            this.caption = caption ?? ""; Width = width; this.enabled = enabled; this.visible = visible; IsLeft = isLeft;
            if (imageOptions != null) ImageOptions = imageOptions;
        }
        public ButtonPredefines Kind { get; set; }
        /// <summary>按钮文字</summary>
        public string Caption { get { return caption; } set { caption = value ?? ""; OnChanged(); } }
        public bool Visible { get { return visible; } set { visible = value; OnChanged(); } }
        public bool Enabled { get { return enabled; } set { enabled = value; OnChanged(); } }
        public int Width { get; set; }
        public bool IsLeft { get; set; }
        public EditorButtonImageOptions ImageOptions { get; private set; }
        void OnChanged() { var h = Changed; if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>通知改变的集合</summary>
    public class NotifyCollection<T> : Collection<T>
    {
        int lockCount;
        internal event EventHandler Changed;
        public void BeginUpdate() { lockCount++; }
        public void EndUpdate() { if (lockCount > 0) lockCount--; OnChanged(); }
        public void AddRange(IEnumerable<T> items) { BeginUpdate(); foreach (var i in items) Add(i); EndUpdate(); }
        protected internal void OnChanged() { var h = Changed; if (lockCount == 0 && h != null) h(this, EventArgs.Empty); }
        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); OnChanged(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); OnChanged(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); OnChanged(); }
        protected override void ClearItems() { base.ClearItems(); OnChanged(); }
    }

    /// <summary>编辑器按钮集合</summary>
    public class EditorButtonCollection : NotifyCollection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { AddRange((IEnumerable<EditorButton>)buttons); }
        protected override void InsertItem(int index, EditorButton item) { item.Changed += (s, e) => OnChanged(); base.InsertItem(index, item); }
    }

    /// <summary>下拉框项集合</summary>
    public class ComboBoxItemCollection : NotifyCollection<object>
    {
        public void AddRange(object[] items) { AddRange((IEnumerable<object>)items); }
    }

    /// <summary>勾选列表项</summary>
    public class CheckedListBoxItem
    {
        CheckState state;
        internal event EventHandler Changed;
        public CheckedListBoxItem(object value) { Value = value; }
        /// <summary>值</summary>
        public object Value { get; set; }
        /// <summary>显示文字（空时用值的文字）</summary>
        public string Description { get; set; }
        public CheckState CheckState { get { return state; } set { if (state == value) return; state = value; var h = Changed; if (h != null) h(this, EventArgs.Empty); } }
        public override string ToString() { return string.IsNullOrEmpty(Description) ? Convert.ToString(Value) : Description; }
    }

    /// <summary>勾选列表项集合</summary>
    public class CheckedListBoxItemCollection : NotifyCollection<CheckedListBoxItem>
    {
        /// <summary>加入一个值（包装成 CheckedListBoxItem）</summary>
        public void Add(object value) { base.Add(value as CheckedListBoxItem ?? new CheckedListBoxItem(value)); }
        public void AddRange(object[] values) { BeginUpdate(); foreach (var v in values) Add(v); EndUpdate(); }
        protected override void InsertItem(int index, CheckedListBoxItem item) { item.Changed += (s, e) => OnChanged(); base.InsertItem(index, item); }
    }
}

namespace DevExpress.XtraEditors.Mask
{
    /// <summary>掩码设置</summary>
    public class MaskProperties
    {
        /// <summary>
        /// Only the EditMask text is kept, and nothing here applies it to typed input. In
        /// DevExpress the mask settings also choose a mask type and restrict what the user can
        /// type.
        /// </summary>
        public string EditMask { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>编辑器设置基类</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        bool readOnly;
        /// <summary>设置改变（宿主编辑器据此刷新）</summary>
        public event EventHandler PropertiesChanged;
        public RepositoryItem() { Appearance = new AppearanceObject(); AutoHeight = true; Appearance.Changed += (s, e) => OnPropertiesChanged(); }
        public AppearanceObject Appearance { get; private set; }
        public bool AutoHeight { get; set; }
        public bool ReadOnly { get { return readOnly; } set { readOnly = value; OnPropertiesChanged(); } }
        /// <summary>
        /// BeginInit and EndInit are empty here, so each property set during initialization raises
        /// PropertiesChanged at once. In DevExpress, change notification is held back until
        /// EndInit.
        /// </summary>
        public void BeginInit() { }
        public void EndInit() { }
        protected void OnPropertiesChanged() { var h = PropertiesChanged; if (h != null) h(this, EventArgs.Empty); }
    }

    /// <summary>文本框设置</summary>
    public class RepositoryItemTextEdit : RepositoryItem
    {
        public RepositoryItemTextEdit() { Mask = new MaskProperties(); }
        public MaskProperties Mask { get; private set; }
    }

    /// <summary>多行文本设置</summary>
    public class RepositoryItemMemoEdit : RepositoryItemTextEdit { }

    /// <summary>带按钮的文本框设置</summary>
    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        TextEditStyles style;
        public RepositoryItemButtonEdit() { Buttons = new EditorButtonCollection(); Buttons.Changed += (s, e) => OnPropertiesChanged(); }
        public EditorButtonCollection Buttons { get; private set; }
        public TextEditStyles TextEditStyle { get { return style; } set { style = value; OnPropertiesChanged(); } }
        /// <summary>按钮点击</summary>
        public event ButtonPressedEventHandler ButtonClick;
        /// <summary>按钮按下</summary>
        public event ButtonPressedEventHandler ButtonPressed;
        /// <summary>引发按钮事件</summary>
        public void RaiseButtonClick(object sender, EditorButton button)
        {
            var e = new ButtonPressedEventArgs(button);
            // Here one call raises ButtonPressed and then ButtonClick with the same arguments. In
            // DevExpress, RaiseButtonClick raises only ButtonClick, and ButtonPressed has its own
            // raise method.
            if (ButtonPressed != null) ButtonPressed(sender, e);
            if (ButtonClick != null) ButtonClick(sender, e);
        }
    }

    /// <summary>数字微调设置</summary>
    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        decimal min, max, inc = 1; bool isFloat = true;
        public decimal MinValue { get { return min; } set { min = value; OnPropertiesChanged(); } }
        public decimal MaxValue { get { return max; } set { max = value; OnPropertiesChanged(); } }
        public decimal Increment { get { return inc; } set { inc = value; OnPropertiesChanged(); } }
        /// <summary>是否允许小数</summary>
        public bool IsFloatValue { get { return isFloat; } set { isFloat = value; OnPropertiesChanged(); } }
        public SpinStyles SpinStyle { get; set; }
    }

    /// <summary>下拉框设置</summary>
    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        public RepositoryItemComboBox() { Items = new ComboBoxItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
        public ComboBoxItemCollection Items { get; private set; }
    }

    /// <summary>勾选下拉框设置</summary>
    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit() { SeparatorChar = ','; Items = new CheckedListBoxItemCollection(); Items.Changed += (s, e) => OnPropertiesChanged(); }
        public CheckedListBoxItemCollection Items { get; private set; }
        /// <summary>值之间的分隔符</summary>
        public char SeparatorChar { get; set; }
    }

    /// <summary>复选框设置</summary>
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption = "";
        public string Caption { get { return caption; } set { caption = value ?? ""; OnPropertiesChanged(); } }
        public bool AutoWidth { get; set; }
    }

    /// <summary>图片框设置</summary>
    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode mode;
        public PictureSizeMode SizeMode { get { return mode; } set { mode = value; OnPropertiesChanged(); } }
        public bool ShowMenu { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
    }
}
