/*
 * Declares the toolbar fields of StitkyUC that InitializeComponent creates and wires: the bar
 * manager, the top bar with reload, stavba lookup, add, edit and delete items, and a second bar.
 */
using System.Windows.Forms;

namespace IXNEDEX.Selnotor.GUI.Zaznamy.Stitky
{
    partial class StitkyUC
    {
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem reloadBarButtonItem;
        /// <summary>
        /// Lookup editor whose EditValue holds the selected StavbaComboBoxModel.
        /// </summary>
        private DevExpress.XtraBars.BarEditItem stavbaLookUpEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private BindingSource stavbaComboBoxModelBindingSource;
        private DevExpress.XtraBars.Bar zaznamyToolbar;
        private DevExpress.XtraBars.BarButtonItem addButton;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarDockControl barDockControl3;
    }
}
