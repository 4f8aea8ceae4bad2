// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemLookUpEditBase : RepositoryItemTextEdit
    {
        object dataSource;
        string displayMember, valueMember;
        public object DataSource { get => dataSource; set => Set(ref dataSource, value); }
        public string DisplayMember { get => displayMember; set => Set(ref displayMember, value); }
        public string ValueMember { get => valueMember; set => Set(ref valueMember, value); }
        /// <summary>
        /// BestFitMode, PopupFilterMode and PopupWidthMode are only stored here; nothing in these
        /// files reads them, while DevExpress uses them to size and filter the lookup popup.
        /// </summary>
        public BestFitMode BestFitMode { get; set; }
        public PopupFilterMode PopupFilterMode { get; set; }
        public PopupWidthMode PopupWidthMode { get; set; }
    }

    public class RepositoryItemLookUpEdit : RepositoryItemLookUpEditBase
    {
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public LookUpEditValueType EditValueType { get; set; }
        public DefaultBoolean EnableEditValueCollectionEditing { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool ShowLines { get; set; } = true;
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEditBase
    {
        public GridView PopupView { get; set; }
        public bool ImmediatePopup { get; set; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit
    {
        public DefaultBoolean SelectFirstRowOnEnterKey { get; set; }
        public bool ShowClearButton { get; set; } = true;
    }
}
