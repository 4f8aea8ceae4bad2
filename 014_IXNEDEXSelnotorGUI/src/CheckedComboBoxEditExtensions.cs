/*
 * Extension methods move typed values into and out of a DevExpress CheckedComboBoxEdit by way of
 * each item's Tag. SetValues binds a list as the data source and lets the editor build its items,
 * then writes values[i] onto the i-th item. GetCheckedValues reads the Tags of the checked items
 * back and casts them to T. It depends on the Tags that SetValues set, so that call has to come
 * first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace IXNEDEX.Selnotor.GUI
{
    public static class CheckedComboBoxEditExtensions
    {
        public static List<T> GetCheckedValues<T>(this CheckedComboBoxEdit edit)
        {
            Trace.WriteLine($"Retrieving item Tag as {typeof(T).Name}");

            // Only items whose state is fully Checked are returned; items that are Unchecked or
            // Indeterminate are skipped.
            var checkedItems = edit.Properties.Items.Cast<CheckedListBoxItem>().Where(item => item.CheckState == CheckState.Checked).ToList();


            // Traces the runtime type of each Tag for diagnostics. A null Tag already throws
            // NullReferenceException here, before the cast.
            foreach (string tagTypeName in checkedItems.Select(item => item.Tag.GetType().Name).ToList())
            {
                Trace.WriteLine($".Tag type is: {tagTypeName}");
            }

            // A Tag of any type other than T makes this cast throw InvalidCastException.
            var typedValues = checkedItems.Select(item => (T)item.Tag).ToList();

            foreach (var value in typedValues)
            {
                if (value == null)
                {
                    throw new InvalidOperationException();
                }
            }
            return typedValues;
        }

        public static void SetValues<T>(this CheckedComboBoxEdit edit, List<T> values)
        {
            Trace.WriteLine($"Setting item Tag as {typeof(T).Name}");
            // BeginUpdate and EndUpdate group the clear, the rebinding and the item rebuild into
            // one update of the editor.
            edit.Properties.BeginUpdate();
            edit.Properties.Items.Clear();
            edit.Properties.DataSource = values;
            edit.Properties.GetItems();
            edit.Properties.PopupControl = null;
            edit.Properties.EndUpdate();
            Trace.WriteLine($"Added {values.Count} values -> {edit.Properties.Items.Count} items");
            int index = 0;
            // Tags are matched to values by position, so the item count must equal values.Count.
            // With more items than values, values[index] throws ArgumentOutOfRangeException.
            foreach (CheckedListBoxItem item in edit.Properties.Items)
            {
                item.Tag = values[index];
                index++;
            }
        }
    }
}
