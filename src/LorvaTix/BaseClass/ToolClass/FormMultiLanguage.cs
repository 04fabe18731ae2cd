/*
 * Switches the calling thread's UI culture and reapplies a form's localized designer resources, so
 * an open form picks up the new language. SetLang sets the culture first, because ApplyResources
 * reads the resources of the current UI culture. It then applies the form's own properties under
 * "$this" and walks all child controls and menu items by Name.
 */
using System.Windows.Forms;

namespace LorvaTix.BaseClass.ToolClass
{
    public class FormMultiLanguage
    {
        /// <summary>
        /// 多语言设置
        /// </summary>
        /// <param name="lang">多语言版本</param>
        /// <param name="form">窗体</param>
        public static void SetLang(string lang, System.Windows.Forms.Form form)
        {
            // new CultureInfo throws for an unknown culture name before the form is touched, and
            // only the current thread's UI culture changes.
            System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(lang);

            if (form != null)
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(form.GetType());
                resources.ApplyResources(form, "$this");

                AppLang(form, resources);
            }
        }

        private static void AppLang(System.Windows.Forms.Control control, System.ComponentModel.ComponentResourceManager resources)
        {
            if (control is MenuStrip)
            {
                resources.ApplyResources(control, control.Name);

                System.Windows.Forms.MenuStrip menu = (System.Windows.Forms.MenuStrip)control;
                if (menu.Items.Count > 0)
                {
                    foreach (System.Windows.Forms.ToolStripItem item in menu.Items)
                    {
                        // Menu items are not child controls, so they are applied separately. The
                        // as cast yields null for separators and other non-menu items, and the
                        // overload skips those.
                        AppLang(item as System.Windows.Forms.ToolStripMenuItem, resources);
                    }
                }
            }
            foreach (System.Windows.Forms.Control ctrl in control.Controls)
            {
                // Every property stored under this Name in the resources is applied, including
                // size and location, not only the text.
                resources.ApplyResources(ctrl, ctrl.Name);

                AppLang(ctrl, resources);
            }
        }
        private static void AppLang(ToolStripMenuItem item, System.ComponentModel.ComponentResourceManager resources)
        {
            if (item != null)
            {
                resources.ApplyResources(item, item.Name);

                if (item.DropDownItems.Count > 0)
                {
                    foreach (System.Windows.Forms.ToolStripItem childItem in item.DropDownItems)
                    {
                        AppLang(childItem as System.Windows.Forms.ToolStripMenuItem, resources);
                    }
                }
            }
        }
    }
}
