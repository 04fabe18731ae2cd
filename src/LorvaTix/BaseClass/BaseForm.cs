/*
 * Gives every derived window the shared skin and, when it loads, replaces its captions with texts
 * from the global language library. The skin comes from the static SkinName, which the constructor
 * reads, so SkinName must be set before a form is created. Translation starts in OnLoad and looks
 * up the form by its Name. It then walks the control tree recursively, matching controls, columns,
 * tiles, nav bar entries and context menu items by Name against that form's item list, and user
 * controls switch to their own entry. A private routine walks the same tree and hides elements
 * whose Tag holds a permission key missing from a given list.
 */
using LorvaTix.BaseClass.ToolClass;
using LorvaTix.Globalization;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace LorvaTix.BaseClass
{
    public class BaseForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Read once per form in the constructor, so changing it later affects only forms created
        /// afterwards.
        /// </summary>
        public static string SkinName = "";
        public BaseForm()
        {
            // Turning off the default look and feel lets this form use its own SkinName instead of
            // the application-wide setting.
            LookAndFeel.UseDefaultLookAndFeel = false;
            LookAndFeel.SkinName = SkinName;
        }
        public const int PageSize = 30;
        protected override void OnLoad(EventArgs e)
        {

            // Translating before base.OnLoad means the Load event handlers of derived forms
            // already see the translated captions, and any text those handlers set afterwards is
            // not overwritten.
            LoadLanguage(this);

            base.OnLoad(e);
        }


        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
        }

        protected override void OnMove(EventArgs e)
        {
            base.OnMove(e);
        }

        protected override void OnClosed(EventArgs e)
        {
            base.OnClosed(e);
        }

        /// <summary>
        /// 控件级别权限控制
        /// </summary>
        /// <param name="controls">控件集</param>
        /// <param name="authoritieList">权限集</param>
        private void CheckControlAuthoritie(Control.ControlCollection controls, List<String> authoritieList)
        {
            // A control is restricted by putting a permission key in its Tag. A null or empty Tag
            // means no restriction, and a key not found in authoritieList by exact, case-sensitive
            // match hides the element. Nothing here sets Visible back to true.
            foreach (System.Windows.Forms.Control ctrl in controls)
            {
                if (ctrl != null)
                {
                    // These types are handled as leaves: they are hidden or left alone, and their
                    // children are not visited from this branch.
                    if ((ctrl is System.Windows.Forms.Label) ||
                    (ctrl is DevExpress.XtraEditors.SeparatorControl) ||
                    (ctrl is System.Windows.Forms.Button) ||
                    (ctrl is DevExpress.XtraEditors.SimpleButton) ||
                    (ctrl is System.Windows.Forms.TextBox) ||
                    (ctrl is System.Windows.Forms.GroupBox) ||
                    (ctrl is DevExpress.XtraEditors.LabelControl))
                    {
                        if (ctrl.Tag != null)
                        {
                            if (!string.IsNullOrEmpty(ctrl.Tag.ToString()))
                            {
                                // For example, Tag "UserEdit" with an authoritieList of only
                                // "UserView" gives IndexOf -1 and hides the control, and
                                // "useredit" in the list would not match either.
                                if (authoritieList.IndexOf(ctrl.Tag.ToString()) == -1)
                                {
                                    ctrl.Visible = false;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Nav bar groups and items are not child controls, so they are checked
                        // through the control's own Groups and Items collections, and the nav bar
                        // itself stays visible.
                        if (ctrl is DevExpress.XtraNavBar.NavBarControl)
                        {
                            foreach (DevExpress.XtraNavBar.NavBarGroup group in (ctrl as DevExpress.XtraNavBar.NavBarControl).Groups)
                            {
                                if (group.Tag != null)
                                {
                                    if (!string.IsNullOrEmpty(group.Tag.ToString()))
                                    {
                                        if (authoritieList.IndexOf(group.Tag.ToString()) == -1)
                                        {
                                            group.Visible = false;
                                        }
                                    }
                                }
                            }
                            // Items are checked across the whole nav bar, independently of the
                            // group that shows them.
                            foreach (DevExpress.XtraNavBar.NavBarItem itemNav in (ctrl as DevExpress.XtraNavBar.NavBarControl).Items)
                            {
                                if (itemNav.Tag != null)
                                {
                                    if (!string.IsNullOrEmpty(itemNav.Tag.ToString()))
                                    {
                                        if (authoritieList.IndexOf(itemNav.Tag.ToString()) == -1)
                                        {
                                            itemNav.Visible = false;
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {

                            if (ctrl is DevExpress.XtraGrid.GridControl)
                            {
                                // Only the columns of the default view, taken as a GridView, are
                                // checked; the grid control itself and any other views are left as
                                // they are.
                                DevExpress.XtraGrid.Views.Grid.GridView view = (ctrl as DevExpress.XtraGrid.GridControl).DefaultView as DevExpress.XtraGrid.Views.Grid.GridView;
                                foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                                {
                                    if (column.Tag != null)
                                    {
                                        if (!string.IsNullOrEmpty(column.Tag.ToString()))
                                        {
                                            if (authoritieList.IndexOf(column.Tag.ToString()) == -1)
                                            {
                                                column.Visible = false;
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Any other container is searched recursively, so tagged leaves
                                // nested in panels, tabs and similar hosts are reached.
                                if (ctrl.HasChildren)
                                {
                                    if ((ctrl is System.Windows.Forms.GroupBox) &&
                                        ctrl.Tag != null &&
                                        !string.IsNullOrEmpty(ctrl.Tag.ToString()) &&
                                        authoritieList.IndexOf(ctrl.Tag.ToString()) == -1)
                                    {
                                        ctrl.Visible = false;
                                    }
                                    else
                                    {
                                        CheckControlAuthoritie(ctrl.Controls, authoritieList);
                                    }

                                }
                            }
                        }

                    }
                }
            }

        }
        /// <summary>
        /// 加载语言
        /// </summary>
        /// <param name="form"></param>
        /// <param name="isMust">是否强行加载</param>
        public static void LoadLanguage(System.Windows.Forms.Form form, bool isMust = false)
        {
            // Operator precedence makes this DefaultLanguage != null && (DefaultLanguage !=
            // "zh-CN" | isMust). With "en-US" it runs, with "zh-CN" it runs only when isMust is
            // true, and with null it never runs, even when forced.
            if (GlobalLanguage.DefaultLanguage != null && GlobalLanguage.DefaultLanguage != "zh-CN" | isMust)
            {
                // Forms are matched by exact Name, and Find returns the first match, so a later
                // duplicate key is ignored. A form without an entry keeps all its designer texts.
                FormItem formItem = GlobalLanguage.LanguageLibrary.Forms.Find(i => i.Key == form.Name);
                if (formItem != null)
                {
                    // An empty value keeps the designer title, unlike the child items below, whose
                    // Value is applied even when empty.
                    if (!string.IsNullOrEmpty(formItem.Value))
                    {
                        form.Text = formItem.Value;
                    }
                    // Child controls are translated only against this form's own item list, so the
                    // same Name in another form's entry has no effect here.
                    LoadLanguage(form.Controls, formItem.Controls);
                }
            }

        }

        /// <summary>
        /// Handles one level of controls: it translates each recognized type and then descends into
        /// its children with the same item list. items must be non-null, since Find is called on it
        /// directly.
        /// </summary>
        private static void LoadLanguage(System.Windows.Forms.Control.ControlCollection controls, List<Item> items)
        {
            foreach (System.Windows.Forms.Control control in controls)
            {
                if (control != null)
                {
                    // Text-bearing controls take Item.Value directly as their Text, matched by
                    // control Name. A missing item leaves the text unchanged, while an item with
                    // an empty Value clears it.
                    if (
                        (control is System.Windows.Forms.Label) ||
                        (control is System.Windows.Forms.Button) ||
                        (control is DevExpress.XtraEditors.SimpleButton) ||
                        (control is System.Windows.Forms.CheckBox) ||
                        (control is System.Windows.Forms.RadioButton) ||
                        (control is DevExpress.XtraEditors.GroupControl) ||
                        (control is DevExpress.XtraEditors.LabelControl) ||
                        (control is System.Windows.Forms.GroupBox) ||
                        (control is DevExpress.XtraTab.XtraTabPage) ||
                        (control is System.Windows.Forms.TabPage) ||
                       (control is DevExpress.XtraEditors.CheckEdit)
                        )
                    {
                        Item item = items.Find(i => i.Key == control.Name);
                        if (item != null)
                        {
                            control.Text = item.Value;
                        }
                    }
                    else
                    {
                        // Nav bar groups and items are components rather than child controls, so
                        // the generic recursion below would never reach them.
                        if (control is DevExpress.XtraNavBar.NavBarControl)
                        {
                            foreach (DevExpress.XtraNavBar.NavBarGroup grpCtrl in (control as DevExpress.XtraNavBar.NavBarControl).Groups)
                            {
                                Item item = items.Find(i => i.Key == grpCtrl.Name);
                                if (item != null)
                                {
                                    grpCtrl.Caption = item.Value;
                                }
                            }
                            foreach (DevExpress.XtraNavBar.NavBarItem itemCtrl in (control as DevExpress.XtraNavBar.NavBarControl).Items)
                            {
                                Item item = items.Find(i => i.Key == itemCtrl.Name);
                                if (item != null)
                                {
                                    itemCtrl.Caption = item.Value;
                                }
                            }
                        }
                        else if (control is DevExpress.XtraBars.Navigation.TileBar)
                        {
                            // Tiles are reached through the TileBar's groups, and the groups
                            // themselves get no translated text.
                            foreach (DevExpress.XtraEditors.TileGroup group in (control as DevExpress.XtraBars.Navigation.TileBar).Groups)
                            {
                                foreach (DevExpress.XtraEditors.TileItem tile in group.Items)
                                {
                                    Item item = items.Find(i => i.Key == tile.Name);
                                    if (item != null)
                                    {
                                        tile.Text = item.Value;
                                    }
                                }
                            }
                        }
                        else if (control is DevExpress.XtraBars.Navigation.TabNavigationPage)
                        {
                            Item item = items.Find(i => i.Key == control.Name);
                            if (item != null)
                            {
                                (control as DevExpress.XtraBars.Navigation.TabNavigationPage).Caption = item.Value;
                            }
                        }
                        else if (control is DevExpress.XtraTreeList.TreeList)
                        {
                            foreach (DevExpress.XtraTreeList.Columns.TreeListColumn column in (control as DevExpress.XtraTreeList.TreeList).Columns)
                            {
                                Item item = items.Find(i => i.Key == column.Name);
                                if (item != null)
                                {
                                    column.Caption = item.Value;
                                }
                            }
                        }

                        else if (control is DevExpress.XtraGrid.GridControl)
                        {
                            DevExpress.XtraGrid.GridControl grid = control as DevExpress.XtraGrid.GridControl;
                            // Only the top-level items of the context menu are translated, so
                            // entries in their drop-down submenus keep their texts.
                            if (grid.ContextMenuStrip != null)
                            {
                                foreach (System.Windows.Forms.ToolStripItem tsmi in grid.ContextMenuStrip.Items)
                                {
                                    Item item = items.Find(i => i.Key == tsmi.Name);
                                    if (item != null)
                                    {
                                        tsmi.Text = item.Value;
                                    }
                                }
                            }
                            // Columns of the default view are translated by column Name; a default
                            // view that is not a GridView (a card or layout view) gives none.
                            foreach (DevExpress.XtraGrid.Columns.GridColumn column in (grid.DefaultView as DevExpress.XtraGrid.Views.Grid.GridView)?.Columns ?? (IEnumerable<DevExpress.XtraGrid.Columns.GridColumn>)new DevExpress.XtraGrid.Columns.GridColumn[0])
                            {
                                Item item = items.Find(i => i.Key == column.Name);
                                if (item != null)
                                {
                                    column.Caption = item.Value;
                                }
                                var colEdit = column.ColumnEdit;
                                if (colEdit != null)
                                {
                                    var editor = colEdit as DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit;
                                    if (editor != null)
                                    {
                                        foreach (DevExpress.XtraEditors.Controls.EditorButton dvbtn in editor.Buttons)
                                        {

                                            // Button captions in a button-edit column are not
                                            // looked up by Name: the current caption is passed
                                            // through the ToMultiLanguage extension, and empty
                                            // captions are skipped.
                                            if (!string.IsNullOrEmpty(dvbtn.Caption))
                                            {
                                                dvbtn.Caption = dvbtn.Caption.ToMultiLanguage();
                                            }

                                        }
                                    }
                                }
                            }
                        }
                        else if (control is DevExpress.XtraBars.Navigation.TabPane)
                        {

                            // Each page is treated as a TabNavigationPage. Its caption comes from
                            // the item keyed by the page's Name, and its controls are translated
                            // with the same item list as the pane.
                            foreach (var itemPage in (control as DevExpress.XtraBars.Navigation.TabPane).Pages)
                            {
                                DevExpress.XtraBars.Navigation.TabNavigationPage page = itemPage as DevExpress.XtraBars.Navigation.TabNavigationPage;
                                Item item = items.Find(i => i.Key == page.Name);
                                if (item != null)
                                {
                                    page.Caption = item.Value;
                                }
                                LoadLanguage(page.Controls, items);
                            }
                        }
                        else if (control is System.Windows.Forms.UserControl)
                        {
                            // A user control is translated against its own form entry, keyed by
                            // the user control's Name in the host form. Without such an entry, its
                            // contents keep their designer texts.
                            FormItem formItem = GlobalLanguage.LanguageLibrary.Forms.Find(i => i.Key == control.Name);
                            if (formItem != null)
                            {
                                LoadLanguage(control.Controls, formItem.Controls);
                            }
                        }
                    }

                    if (control.HasChildren)
                    {
                        // User controls are excluded here because their children were handled
                        // above with their own item list, so the host form's items must not apply
                        // to them.
                        if (!(control is System.Windows.Forms.UserControl))
                        {
                            LoadLanguage(control.Controls, items);
                        }
                    }
                }

            }
        }
    }
}
