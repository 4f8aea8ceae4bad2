// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.XtraBars
{
    // A toolbar, main menu or status bar; its manager turns it into a ToolStrip, MenuStrip or StatusStrip.
    public class Bar
    {
        bool visible = true;
        internal ToolStrip Strip;

        public Bar() { LinksPersistInfo.Added = info => { if (Strip != null) BarItem.AddLink(Strip.Items, info, Strip is MenuStrip); }; }

        public string BarName { get; set; }
        public string Text { get; set; }
        public BarCanDockStyle CanDockStyle { get; set; }
        public int DockCol { get; set; }
        public int DockRow { get; set; }
        public BarDockStyle DockStyle { get; set; } = BarDockStyle.Top;
        public BarManager Manager { get; internal set; }
        public OptionsBar OptionsBar { get; } = new OptionsBar();
        public LinksPersistInfo LinksPersistInfo { get; } = new LinksPersistInfo();

        public bool Visible
        {
            get => visible;
            set
            {
                visible = value;
                if (Strip == null) return;
                Strip.Visible = value;
                (Strip.Parent as BarDockControl)?.Fit();
            }
        }

        internal ToolStrip Build()
        {
            if (Strip != null) return Strip;
            Strip = Manager?.MainMenu == this ? new MenuStrip() : Manager?.StatusBar == this ? new StatusStrip() : new ToolStrip { GripStyle = ToolStripGripStyle.Hidden };
            // Left, Right, None and Standalone bars all dock at the top in this stub, and DockCol,
            // DockRow and CanDockStyle are never read; DevExpress docks Left and Right bars at the
            // side and orders bars by row and column.
            Strip.Dock = DockStyle == BarDockStyle.Bottom ? System.Windows.Forms.DockStyle.Bottom : System.Windows.Forms.DockStyle.Top;
            Strip.Text = Text;
            Strip.ShowItemToolTips = true;
            if (Strip is StatusStrip status) status.SizingGrip = false;
            if (OptionsBar.MultiLine) Strip.LayoutStyle = ToolStripLayoutStyle.Flow;
            Strip.Tag = this;
            Strip.Visible = visible;
            foreach (var info in LinksPersistInfo) BarItem.AddLink(Strip.Items, info, Strip is MenuStrip);
            Strip.SizeChanged += (s, e) => (Strip.Parent as BarDockControl)?.Fit();
            return Strip;
        }
    }

    public class OptionsBar
    {
        public bool AllowQuickCustomization { get; set; } = true;
        public bool DisableClose { get; set; }
        public bool DisableCustomization { get; set; }
        public bool DrawBorder { get; set; } = true;
        public bool DrawDragBorder { get; set; } = true;
        public bool MultiLine { get; set; }
        public bool UseWholeRow { get; set; }
    }
}
