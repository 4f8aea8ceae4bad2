// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    // Read-only display of Path.
    public class BreadCrumbEdit : TextEdit
    {
        public BreadCrumbEdit() { Box.ReadOnly = true; }
        protected override RepositoryItem CreateProperties() => new RepositoryItemBreadCrumbEdit();
        public new RepositoryItemBreadCrumbEdit Properties => (RepositoryItemBreadCrumbEdit)base.Properties;
        public string Path { get => Text; set => Text = value; }
        public event BreadCrumbSelectedNodeChangedEventHandler SelectedNodeChanged;
        protected override void OnPropertiesChanged() => Box.ReadOnly = true;
    }
}
