// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Collections;
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // A drop-down list of Properties.DataSource items shown by DisplayMember; EditValue is the item
    // (or its ValueMember). With EditValueType = ValueList it is a List<object> picked from a check list.
    public class LookUpEdit : BaseEdit
    {
        sealed class Entry
        {
            public object Item; public string Text;
            public override string ToString() => Text;
        }

        readonly ComboBox combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
        readonly TextBox text = new TextBox { ReadOnly = true, Visible = false };
        readonly CheckedListBox checks = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
        readonly List<Entry> entries = new List<Entry>();

        public LookUpEdit()
        {
            Host(text);
            Host(combo);
            combo.SelectedIndexChanged += (s, e) => { if (!Updating) SetEditValue(combo.SelectedIndex < 0 ? null : ValueOf(entries[combo.SelectedIndex].Item), true); };
            text.Click += (s, e) => ShowChecks();
            checks.ItemCheck += (s, e) =>
            {
                if (Updating) return;
                var sel = new List<object>();
                for (int i = 0; i < entries.Count; i++)
                    if (i == e.Index ? e.NewValue == CheckState.Checked : checks.GetItemChecked(i)) sel.Add(ValueOf(entries[i].Item));
                if (!SetEditValue(sel, true)) e.NewValue = e.CurrentValue;
                else text.Text = JoinedText();
            };
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemLookUpEdit();
        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;
        /// <summary>
        /// Only ValueList switches to the check list; CSVString gets the single-choice combo box in
        /// this stub, while DevExpress uses a comma-separated string there.
        /// </summary>
        bool Multi => Properties.EditValueType == LookUpEditValueType.ValueList;

        /// <summary>
        /// Setting Text does nothing in this stub; DevExpress selects the entry that has that text.
        /// </summary>
        public override string Text { get => Multi ? text.Text : combo.Text; set { } }

        object Member(object item, string member) =>
            item == null || string.IsNullOrEmpty(member) ? item : TypeDescriptor.GetProperties(item)[member]?.GetValue(item);

        object ValueOf(object item) => Member(item, Properties.ValueMember);

        string TextOf(object item) => item == null ? Properties.NullText ?? "" : Member(item, Properties.DisplayMember)?.ToString() ?? "";

        string JoinedText() => string.Join(", ", checks.CheckedItems.Cast<object>());

        void ShowChecks()
        {
            if (Properties.ReadOnly || !Enabled) return;
            checks.Size = new Size(Math.Max(Width, 150), Math.Min(300, Math.Max(1, entries.Count) * checks.ItemHeight + 6));
            var popup = new ToolStripDropDown { Padding = Padding.Empty };
            popup.Items.Add(new ToolStripControlHost(checks) { Margin = Padding.Empty, Padding = Padding.Empty, AutoSize = false, Size = checks.Size });
            popup.Closed += (s, e) => ((ToolStripControlHost)popup.Items[0]).Control.Parent = null;
            popup.Show(this, new Point(0, Height));
        }

        protected override void OnPropertiesChanged()
        {
            combo.Visible = !Multi;
            text.Visible = Multi;
            entries.Clear();
            if (Properties.DataSource is IEnumerable list)
                foreach (var item in list) entries.Add(new Entry { Item = item, Text = TextOf(item) });
            Updating = true;
            combo.Items.Clear();
            combo.Items.AddRange(entries.ToArray());
            checks.Items.Clear();
            checks.Items.AddRange(entries.ToArray());
            Updating = false;
            RefreshDisplay();
        }

        protected override void UpdateDisplay()
        {
            if (Multi)
            {
                var values = (EditValue as IEnumerable)?.Cast<object>().ToList() ?? new List<object>();
                for (int i = 0; i < entries.Count; i++) checks.SetItemChecked(i, values.Contains(ValueOf(entries[i].Item)));
                text.Text = JoinedText();
            }
            else combo.SelectedIndex = entries.FindIndex(x => Equals(ValueOf(x.Item), EditValue));
        }
    }
}
