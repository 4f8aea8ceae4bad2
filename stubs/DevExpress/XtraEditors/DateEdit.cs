// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // EditValue is a DateTime or null (the check box of the picker is cleared).
    public class DateEdit : BaseEdit
    {
        readonly DateTimePicker picker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Checked = false };

        public DateEdit()
        {
            Host(picker);
            picker.ValueChanged += (s, e) => { if (!Updating) SetEditValue(picker.Checked ? picker.Value.Date : (DateTime?)null, true); };
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemDateEdit();
        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        protected override void UpdateDisplay()
        {
            if (EditValue is DateTime d) { picker.Value = d; picker.Checked = true; }
            else picker.Checked = false;
        }

        protected override void OnPropertiesChanged()
        {
            picker.ShowCheckBox = Properties.AllowNullInput != DefaultBoolean.False;
            picker.Enabled = !Properties.ReadOnly;
        }
    }
}
