// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemCheckEdit : RepositoryItem
    {
        string caption;
        public string Caption { get => caption; set => Set(ref caption, value); }
        public object DisplayValueChecked { get; set; }
        public object DisplayValueUnchecked { get; set; }
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        PictureSizeMode sizeMode;
        public PictureSizeMode SizeMode { get => sizeMode; set => Set(ref sizeMode, value); }
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowScrollOnMouseWheel { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public string NullText { get; set; }
        public Padding Padding { get; set; }
        public CameraMenuItemVisibility ShowCameraMenuItem { get; set; }
        public DefaultBoolean ShowEditMenuItem { get; set; }
        public bool ShowMenu { get; set; } = true;
        public DefaultBoolean AllowZoom { get; set; }
        public ZoomingOperationMode ZoomingOperationMode { get; set; }
    }

    public class RepositoryItemBreadCrumbEdit : RepositoryItemTextEdit
    {
        public BreadCrumbNodeCollection Nodes { get; } = new BreadCrumbNodeCollection();
        public Image RootGlyph { get; set; }
    }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemTextEdit
    {
        object dataSource;
        public List<CheckedListBoxItem> Items { get; } = new List<CheckedListBoxItem>();
        public Control PopupControl { get; set; }
        /// <summary>
        /// Each source element becomes an item Value as it is, with no display or value member,
        /// which DevExpress applies when they are set.
        /// </summary>
        public object DataSource { get => dataSource; set { dataSource = value; GetItems(); } }
        /// <summary>
        /// Empty here, while in DevExpress it holds back change notifications until EndUpdate.
        /// </summary>
        public void BeginUpdate() { }
        public void EndUpdate() => OnPropertiesChanged();
        public void GetItems()
        {
            Items.Clear();
            if (dataSource is System.Collections.IEnumerable list)
                foreach (var v in list) Items.Add(new CheckedListBoxItem { Value = v });
        }
    }
}
