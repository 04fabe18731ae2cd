/*
 * Translates a user control's captions when it loads, unless the default language is unset or
 * zh-CN. The control's Name selects a FormItem in GlobalLanguage.LanguageLibrary.Forms. Its Value
 * becomes the control's Text, and its Controls list supplies Items that are matched by Name
 * against every nested label, button, tab page, tree or grid column and grid menu item. The walk
 * is recursive, and a nested UserControl switches to its own FormItem, so its captions come from
 * its own entry rather than from the parent's.
 */
using LorvaTix.Globalization;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Columns;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace LorvaTix.BaseClass
{

    /// <summary>
    /// 基础用户控件基类
    /// </summary>
    public class BaseUserControl : XtraUserControl
    {
        /// <summary>
        /// Only creates the designer container; translation happens in OnLoad.
        /// </summary>
        public BaseUserControl()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            // Translated before base.OnLoad raises Load, so Load handlers already see the
            // translated captions.
            LoadLanguage(this);
            base.OnLoad(e);
        }

        /// <summary>
        /// LoadLanguage
        /// </summary>
        /// <param name="userControl"></param>
        public static void LoadLanguage(XtraUserControl userControl)
        {
            if (GlobalLanguage.DefaultLanguage != null
                  && GlobalLanguage.DefaultLanguage != "zh-CN")
            {
                // Find returns null when no entry matches the Name, and the control then keeps its
                // designer captions.
                FormItem formItem = GlobalLanguage.LanguageLibrary.Forms.Find(i => i.Key == userControl.Name);

                if (formItem != null)
                {
                    // An empty Value keeps the current Text.
                    if (!string.IsNullOrEmpty(formItem.Value))
                        userControl.Text = formItem.Value;

                    LoadLanguage(userControl.Controls, formItem.Controls);
                }
            }
        }

        #region Load language for a control
        /// <summary>
        /// 载入语言
        /// </summary>
        /// <param name="controls"></param>
        /// <param name="items"></param>
        private static void LoadLanguage(Control.ControlCollection controls, List<Item> items)
        {
            foreach (Control control in controls)
            {
                // Plain text controls take the Value of the Item whose Key equals their Name, even
                // when that Value is empty; unmatched ones are left as they are.
                if (control is Label
                    || control is Button
                    || control is SimpleButton
                    || control is CheckBox
                    || control is RadioButton
                    || control is GroupControl
                    || control is LabelControl
                    || control is GroupBox
                    || control is XtraTabPage
                    || control is TabPage
                    || control is CheckEdit)
                {
                    Item item = items.Find(i => i.Key == control.Name);
                    if (item != null)
                    {
                        control.Text = item.Value;
                    }
                }
                else if (control is TabNavigationPage)
                {
                    // Navigation pages expose their title through Caption rather than Text.
                    Item item = items.Find(i => i.Key == control.Name);
                    if (item != null)
                    {
                        ((TabNavigationPage)control).Caption = item.Value;
                    }
                }
                else if (control is TreeList)
                {
                    // Tree columns are matched by column Name, not by caption.
                    foreach (TreeListColumn column in ((TreeList)control).Columns)
                    {
                        Item item = items.Find(i => i.Key == column.Name);
                        if (item != null)
                        {
                            column.Caption = item.Value;
                        }
                    }
                }
                else if (control is GridControl)
                {
                    GridControl gc = (GridControl)control;
                    if (gc.ContextMenuStrip != null)
                    {
                        // 菜单定义时以英文作为类的KEY值，中文作为内容解释
                        foreach (ToolStripItem tsmi in gc.ContextMenuStrip.Items)
                        {
                            // Context menu items are matched by their Name in the same Items list.
                            Item item = items.Find(i => i.Key == tsmi.Name);
                            if (item != null)
                            {
                                tsmi.Text = item.Value;
                            }
                        }
                    }

                    // Only the columns of the grid's DefaultView are handled, when it is a GridView;
                    // the Name lookup sets the header Caption.
                    foreach (GridColumn column in (gc.DefaultView as GridView)?.Columns ?? (IEnumerable<GridColumn>)new GridColumn[0])
                    {
                        Item item = items.Find(i => i.Key == column.Name);
                        if (item != null)
                        {
                            column.Caption = item.Value;
                        }

                        var editor = column.ColumnEdit;
                        if (editor != null)
                        {
                            if (editor is RepositoryItemButtonEdit)
                            {
                                foreach (EditorButton button in ((RepositoryItemButtonEdit)editor).Buttons)
                                {
                                    if (!string.IsNullOrEmpty(button.Caption))
                                    {
                                        // Button captions do not use the Items list; the existing
                                        // caption itself is passed to
                                        // MultiLanguage.ToMultiLanguage as the key.
                                        button.Caption = MultiLanguage.ToMultiLanguage(button.Caption);
                                    }
                                }
                            }
                        }
                    }
                }
                else if (control is TabPane)
                {
                    foreach (TabNavigationPage page in ((TabPane)control).Pages)
                    {
                        Item item = items.Find(i => i.Key == page.Name);
                        if (item != null)
                        {
                            page.Caption = item.Value;
                        }

                        if (page.HasChildren)
                        {
                            // Page contents use the parent's Items list, so their keys live in the
                            // same FormItem.
                            LoadLanguage(page.Controls, items);
                        }
                    }
                }
                else if (control is UserControl)
                {
                    // A nested UserControl uses the FormItem named after it; with none, its
                    // children stay untranslated here.
                    FormItem child = GlobalLanguage.LanguageLibrary.Forms.Find(i => i.Key == control.Name);

                    if (child != null)
                        LoadLanguage(control.Controls, child.Controls);
                }

                // Other containers such as panels are walked with the same Items; excluding
                // UserControls keeps the parent's keys from being applied to children that were
                // handled through their own FormItem above.
                if (control.HasChildren && (!(control is UserControl))) // MDIChild 是 UserControl
                {
                    LoadLanguage(control.Controls, items);
                }
            }

        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // Releases the container created in InitializeComponent.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        private IContainer components = null;

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        }

        #endregion
    }
}
