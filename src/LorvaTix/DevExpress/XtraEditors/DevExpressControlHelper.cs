/*
 * Extension methods fill DevExpress ComboBoxEdit and CheckedComboBoxEdit lists with VListItem
 * entries, each pairing a display text with an underlying value, and then set or read the
 * selection by that value rather than by text. The Bind overloads clear the list first and wrap
 * the additions in BeginUpdate/EndUpdate. The value-based setters and getters unwrap each entry
 * back to its VListItem.Value, so they expect lists filled by these Bind methods.
 */
namespace DevExpress.XtraEditors
{
    using DevExpress.XtraEditors.Controls;
    using System.Collections;
    using System.Collections.Generic;
    using System.Linq;

    public static class DevExpressControlHelper
    {
        /// <summary>
        /// 绑定数据到下拉框
        /// </summary>
        /// <param name="combo">下拉框对象</param>
        /// <param name="items">数据集合</param>
        public static void BindComboBoxItem(this ComboBoxEdit combo, ArrayList items)
        {
            // Unlike the array and List overloads, this one leaves EditValue as it was and only
            // replaces the items.
            combo.Properties.Items.Clear();
            var c = combo.Properties.Items;
            c.BeginUpdate();

            // Every element must be a DictionaryEntry or the foreach cast throws; the entry's Key
            // becomes the item value and its Value becomes the text, with a null Value giving null
            // text.
            foreach (DictionaryEntry item in items)
            {
                c.Add(new VListItem(item.Key, item.Value?.ToString()));
            }

            c.EndUpdate();
        }

        public static void BindComboBoxItem(this ComboBoxEdit combo, VListItem[] listItems)
        {
            // EditValue is cleared before the items, so a selection from the old list never
            // survives, even when the new list is empty.
            combo.EditValue = null;
            combo.Properties.Items.Clear();
            if (listItems == null || listItems.Length == 0)
            {
                return;
            }

            var col = combo.Properties.Items;
            col.BeginUpdate();
            col.AddRange(listItems);
            col.EndUpdate();
        }

        public static void BindComboBoxItem(this ComboBoxEdit combo, List<VListItem> listItems)
        {
            combo.EditValue = null;
            combo.Properties.Items.Clear();
            // The null-conditional makes a null list compare false here, so null and empty lists
            // both leave the editor cleared.
            if (listItems?.Count > 0)
            {
                var col = combo.Properties.Items;
                col.BeginUpdate();
                col.AddRange(listItems.ToArray());
                col.EndUpdate();
            }
        }

        public static void SetSelectedValue(this ComboBoxEdit combo, object value)
        {
            var col = combo.Properties.Items;
            if (value == null)
            {
                combo.SelectedIndex = -1;

                return;
            }

            // Matching uses object.Equals on the stored value, so a boxed int 1 will not match an
            // item whose value is a long 1; when nothing matches, FirstOrDefault yields null and
            // EditValue is cleared.
            combo.EditValue = col.Cast<VListItem>().FirstOrDefault(i => object.Equals(i.Value, value));
        }

        public static object GetSelectedValue(this ComboBoxEdit combo)
        {
            // Returns null when nothing is selected or the selected item is not a VListItem.
            return (combo.SelectedItem as VListItem)?.Value;
        }

        #region CheckedComboBoxEdit

        /// <summary>
        /// 绑定数据到下拉框
        /// </summary>
        /// <param name="combo">下拉框对象</param>
        /// <param name="items">数据集合</param>
        public static void BindComboBoxItem(this CheckedComboBoxEdit combo, ArrayList items)
        {
            combo.Properties.Items.Clear();
            var c = combo.Properties.Items;
            c.BeginUpdate();

            foreach (DictionaryEntry item in items)
            {
                c.Add(new VListItem(item.Key, item.Value?.ToString()));
            }

            c.EndUpdate();
        }

        public static void BindComboBoxItem(this CheckedComboBoxEdit combo, VListItem[] listItems)
        {
            combo.EditValue = null;
            combo.Properties.Items.Clear();
            if (listItems == null || listItems.Length == 0)
            {
                return;
            }

            var col = combo.Properties.Items;
            col.BeginUpdate();
            col.AddRange(listItems);
            col.EndUpdate();
        }

        public static void BindComboBoxItem(this CheckedComboBoxEdit combo, List<VListItem> listItems)
        {
            combo.EditValue = null;
            combo.Properties.Items.Clear();
            if (listItems?.Count > 0)
            {
                var col = combo.Properties.Items;
                col.BeginUpdate();
                col.AddRange(listItems.ToArray());
                col.EndUpdate();
            }
        }

        public static void SetSelectedValues(this CheckedComboBoxEdit combo, List<int> values)
        {
            var col = combo.Properties.Items;
            col.BeginUpdate();
            // Each CheckedListBoxItem's Value is expected to hold the VListItem added by a Bind
            // overload; any other Value makes the unwrap below throw.
            foreach (CheckedListBoxItem item in col)
            {

                if (values == null || values.Count == 0)
                {
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else
                {
                    // Convert.ToInt32 accepts values that are not ints, such as a long 5 or the
                    // string "5"; a double 2.5 becomes 2, because Convert rounds halves to even.
                    item.CheckState = values.Contains(System.Convert.ToInt32((item.Value as VListItem).Value)) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                }
            }

            col.EndUpdate();
        }

        public static void SetSelectedValues(this CheckedComboBoxEdit combo, List<float> values)
        {
            var col = combo.Properties.Items;
            col.BeginUpdate();
            foreach (CheckedListBoxItem item in col)
            {
                if (values == null || values.Count == 0)
                {
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else
                {
                    // This is an unboxing cast, so only values stored as float work; a value
                    // stored as double or int throws InvalidCastException.
                    float val = (float)(item.Value as VListItem).Value;
                    item.CheckState = values.Contains(val) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                }
            }

            col.EndUpdate();
        }


        public static void SetSelectedValues(this CheckedComboBoxEdit combo, IEnumerable<string> values)
        {
            var col = combo.Properties.Items;
            col.BeginUpdate();
            foreach (CheckedListBoxItem item in col)
            {
                // Count() is evaluated again for each item, so a lazily built sequence is
                // enumerated once per list entry.
                if (values == null || values.Count() == 0)
                {
                    item.CheckState = System.Windows.Forms.CheckState.Unchecked;
                }
                else
                {
                    // Contains uses default string equality, so "abc" and "ABC" do not match.
                    string val = (string)(item.Value as VListItem).Value;
                    item.CheckState = values.Contains(val) ? System.Windows.Forms.CheckState.Checked : System.Windows.Forms.CheckState.Unchecked;
                }
            }

            col.EndUpdate();
        }

        public static void ClearSelectedValue(this CheckedComboBoxEdit combo)
        {
            var col = combo.Properties.Items;
            // Unlike SetSelectedValues, this needs no value list and never unwraps the items, so
            // it works whatever their Value holds.
            col.BeginUpdate();
            foreach (CheckedListBoxItem item in col)
            {
                item.CheckState = System.Windows.Forms.CheckState.Unchecked;
            }

            col.EndUpdate();
        }

        public static List<object> GetSelectedValues(this CheckedComboBoxEdit combo)
        {
            List<object> values = new List<object>();
            foreach (CheckedListBoxItem item in combo.Properties.Items)
            {
                // Only fully Checked items count; Indeterminate ones are skipped. Results follow
                // list order, not the order in which items were checked.
                if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    values.Add((item.Value as VListItem).Value);
                }
            }

            return values;
        }

        public static List<VListItem> GetSelectedItems(this CheckedComboBoxEdit combo)
        {
            List<VListItem> values = new List<VListItem>();
            foreach (CheckedListBoxItem item in combo.Properties.Items)
            {
                if (item.CheckState == System.Windows.Forms.CheckState.Checked)
                {
                    // The as cast adds null when an item's Value is not a VListItem, instead of
                    // throwing as GetSelectedValues does.
                    values.Add(item.Value as VListItem);
                }
            }

            return values;
        }
        #endregion
    }

    /// <summary>
    /// 列表数据
    /// </summary>
    public class VListItem
    {
        /// <summary>
        /// 显示名称
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// 值
        /// </summary>
        public object Value { get; set; }

        public int Tag { get; set; }

        /// <summary>
        /// The value comes first and the text second, which is the reverse of the property order;
        /// the ArrayList binders pass the Key here as the value.
        /// </summary>
        public VListItem(object value, string text)
        {
            this.Text = text;
            this.Value = value;
        }

        public override string ToString()
        {
            // The combo editors show this text, so a null Text shows as an empty entry.
            return this.Text;
        }
    }
}
