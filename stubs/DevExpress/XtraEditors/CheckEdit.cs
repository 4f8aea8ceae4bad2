// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    public class CheckEdit : BaseEdit
    {
        readonly CheckBox box = new CheckBox();

        public CheckEdit()
        {
            Host(box);
            base.EditValue = false;
            box.CheckedChanged += (s, e) => { if (!Updating) SetEditValue(box.Checked, true); };
            EditValueChanged += (s, e) => CheckedChanged?.Invoke(this, e);
        }

        protected override RepositoryItem CreateProperties() => new RepositoryItemCheckEdit();
        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;
        public event EventHandler CheckedChanged;

        /// <summary>
        /// A non-bool EditValue reads as unchecked; the grayed third state of the real editor is
        /// ignored here.
        /// </summary>
        public bool Checked { get => EditValue is bool b && b; set => EditValue = value; }

        protected override void UpdateDisplay() => box.Checked = Checked;
        protected override void OnPropertiesChanged() { box.Text = Properties.Caption; box.Enabled = !Properties.ReadOnly; }
    }
}
