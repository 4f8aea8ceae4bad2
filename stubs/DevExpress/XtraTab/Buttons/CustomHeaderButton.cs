// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraTab.Buttons
{
    public class CustomHeaderButton
    {
        /// <summary>
        /// Drops kind, width, image, appearance, tag and super tip, which the DevExpress button
        /// keeps and shows.
        /// </summary>
        public CustomHeaderButton(ButtonPredefines kind, string caption, int width, bool enabled, bool visible, EditorButtonImageOptions imageOptions,
            SerializableAppearanceObject appearance, string toolTip, object tag = null, SuperToolTip superTip = null)
        { Caption = caption; Enabled = enabled; Visible = visible; ToolTip = toolTip; }

        public string Caption { get; }
        public bool Enabled { get; }
        public bool Visible { get; }
        public string ToolTip { get; }
    }

    public class CustomHeaderButtonCollection : List<CustomHeaderButton>
    {
        internal Action<CustomHeaderButton> Added;
        public new void Add(CustomHeaderButton button) { base.Add(button); Added?.Invoke(button); }
        public new void AddRange(IEnumerable<CustomHeaderButton> buttons) { foreach (var b in buttons) Add(b); }
    }
}
