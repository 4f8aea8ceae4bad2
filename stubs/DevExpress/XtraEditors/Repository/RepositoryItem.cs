// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraEditors.Repository
{
    // Settings of an editor; editors (and grid/bar hosts) listen to PropertiesChanged.
    public class RepositoryItem : Component, ISupportInitialize
    {
        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool ReadOnly { get => readOnly; set => Set(ref readOnly, value); }
        bool readOnly;
        public event KeyEventHandler KeyDown;
        public event ButtonPressedEventHandler ButtonPressed;
        public event EventHandler PropertiesChanged;

        protected void Set<T>(ref T field, T value) { field = value; OnPropertiesChanged(); }
        protected void OnPropertiesChanged() => PropertiesChanged?.Invoke(this, EventArgs.Empty);
        internal void RaiseKeyDown(object editor, KeyEventArgs e) => KeyDown?.Invoke(editor, e);
        internal void RaiseButtonPressed(object editor, EditorButton b) => ButtonPressed?.Invoke(editor, new ButtonPressedEventArgs(b));
        /// <summary>
        /// BeginInit does nothing here, so each setter raises PropertiesChanged during designer
        /// initialization as well, and EndInit raises it once more; DevExpress holds the
        /// notifications back until EndInit.
        /// </summary>
        public virtual void BeginInit() { }
        public virtual void EndInit() => OnPropertiesChanged();
    }

    public class RepositoryItemCollection : List<RepositoryItem> { }

    public enum ZoomingOperationMode { Default, MouseWheel, ControlMouseWheel }
    public enum LookUpEditValueType { Default, ValueList, CSVString }
}
