// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    // A captioned editor on a bar: a combo box for lookups and radio groups, a date picker for dates, a text box otherwise.
    public class BarEditItem : BarItem
    {
        object editValue;
        RepositoryItem edit;
        bool syncing;
        readonly List<Control> editors = new List<Control>();

        public event EventHandler EditValueChanged;
        public int EditWidth { get; set; } = 100;
        public bool AutoFillWidth { get; set; }
        public DefaultBoolean AutoFillWidthInMenu { get; set; }
        public int MaxWidth { get; set; }
        public int MinWidth { get; set; }

        public RepositoryItem Edit
        {
            get => edit;
            set
            {
                if (edit != null) edit.PropertiesChanged -= OnPropertiesChanged;
                edit = value;
                if (edit != null) edit.PropertiesChanged += OnPropertiesChanged;
                OnPropertiesChanged(this, EventArgs.Empty);
            }
        }

        public object EditValue
        {
            get => editValue;
            set
            {
                if (Equals(editValue, value)) return;
                editValue = value;
                foreach (var c in editors) Show(c);
                EditValueChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        // The caption shows as a label link before the editor (see BarItem.AddLink).
        internal override ToolStripItem CreateLink(bool inMenu, int width)
        {
            var editor = CreateEditor();
            editors.Add(editor);
            Fill(editor);
            return Track(new ToolStripControlHost(editor) { AutoSize = false, Width = width > 0 ? width : EditWidth });
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            if (!(link is ToolStripControlHost)) { base.UpdateLink(link); return; }
            link.Enabled = Enabled;
            link.Visible = Visibility != BarItemVisibility.Never;
        }

        Control CreateEditor()
        {
            if (edit is RepositoryItemDateEdit date)
            {
                var picker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = date.AllowNullInput == DefaultBoolean.True };
                picker.ValueChanged += (s, e) => Changed(picker.ShowCheckBox && !picker.Checked ? null : (object)picker.Value.Date);
                return picker;
            }
            // Any other repository item, such as a spin or check editor, gets a plain text box
            // here; DevExpress hosts the editor that matches the repository item.
            if (edit is RepositoryItemLookUpEditBase || edit is RepositoryItemRadioGroup)
            {
                var combo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
                combo.SelectedIndexChanged += (s, e) => Changed(ValueOf(combo.SelectedItem));
                return combo;
            }
            var box = new TextBox();
            box.TextChanged += (s, e) => Changed(box.Text);
            return box;
        }

        void Changed(object value) { if (!syncing) EditValue = value; }

        void OnPropertiesChanged(object sender, EventArgs e) { foreach (var c in editors) Fill(c); }

        // Null list entries show as an empty line.
        sealed class Empty { public override string ToString() => ""; }

        IEnumerable<object> Items()
        {
            if (edit is RepositoryItemRadioGroup radio) return radio.Items;
            var source = (edit as RepositoryItemLookUpEditBase)?.DataSource;
            var list = source as IEnumerable ?? (source as IListSource)?.GetList();
            return list?.Cast<object>().Select(o => o ?? new Empty()) ?? Enumerable.Empty<object>();
        }

        object ValueOf(object item)
        {
            if (item is Empty) return null;
            if (item is RadioGroupItem r) return r.Value ?? r.Description;
            var member = (edit as RepositoryItemLookUpEditBase)?.ValueMember;
            return string.IsNullOrEmpty(member) || item == null ? item : TypeDescriptor.GetProperties(item)[member]?.GetValue(item);
        }

        void Fill(Control c)
        {
            if (c is ComboBox combo)
            {
                syncing = true;
                combo.DisplayMember = (edit as RepositoryItemLookUpEditBase)?.DisplayMember ?? "";
                combo.Items.Clear();
                combo.Items.AddRange(Items().ToArray());
                syncing = false;
            }
            Show(c);
        }

        void Show(Control c)
        {
            syncing = true;
            if (c is ComboBox combo)
                combo.SelectedIndex = combo.Items.Cast<object>().ToList().FindIndex(i => Equals(ValueOf(i), editValue));
            else if (c is DateTimePicker picker)
            {
                // Dates before the picker's MinDate are shown as MinDate in this stub; a
                // DevExpress date editor shows the stored date.
                if (editValue is DateTime d) { picker.Value = d < picker.MinDate ? picker.MinDate : d; if (picker.ShowCheckBox) picker.Checked = true; }
                else if (picker.ShowCheckBox) picker.Checked = false;
            }
            else c.Text = editValue?.ToString() ?? "";
            syncing = false;
        }
    }
}
