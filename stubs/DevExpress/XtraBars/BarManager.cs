// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraBars
{
    // Puts its bars into the matching BarDockControl of the form (or onto the form itself) at EndInit.
    public class BarManager : Component, ISupportInitialize
    {
        bool initializing, built;
        Control form;

        public BarManager() { Bars = new Bars(this); Items = new BarItems(this); }
        public BarManager(IContainer container) : this() { container?.Add(this); }

        public Bars Bars { get; }
        public BarItems Items { get; }
        public List<BarDockControl> DockControls { get; } = new List<BarDockControl>();
        public RepositoryItemCollection RepositoryItems { get; } = new RepositoryItemCollection();
        public Bar MainMenu { get; set; }
        public Bar StatusBar { get; set; }
        public int MaxItemId { get; set; }
        /// <summary>
        /// These three flags are only stored, and nothing in this stub reads them; the real manager
        /// uses them to enable its customization features.
        /// </summary>
        public bool AllowCustomization { get; set; } = true;
        public bool AllowQuickCustomization { get; set; } = true;
        public bool AllowShowToolbarsPopup { get; set; } = true;
        public Control Form { get => form; set { form = value; if (!initializing) Build(); } }

        public int GetNewItemId() => MaxItemId++;
        public void BeginInit() => initializing = true;
        public void EndInit() { initializing = false; Build(); }

        void Build()
        {
            // Build runs once, so bars added after it never appear; the real manager shows them as
            // they are added.
            if (built || form == null) return;
            built = true;
            // The last control added docks outermost, so the first row goes in last.
            foreach (var bar in Bars.OrderByDescending(b => b.DockRow).ThenByDescending(b => b.DockCol))
            {
                var strip = bar.Build();
                // Bars with any DockStyle but Bottom land at the top here, unlike the real
                // manager, which docks each bar at its own side.
                var dock = bar.DockStyle == BarDockStyle.Bottom ? DockStyle.Bottom : DockStyle.Top;
                var host = DockControls.FirstOrDefault(d => d.Dock == dock);
                (host ?? form).Controls.Add(strip);
                host?.Fit();
            }
            foreach (var d in DockControls.Where(d => d.Dock == DockStyle.Left || d.Dock == DockStyle.Right)) d.Width = 0;
        }
    }

    public class Bars : List<Bar>
    {
        readonly BarManager manager;
        internal Bars(BarManager manager) { this.manager = manager; }
        public new void Add(Bar bar) { bar.Manager = manager; base.Add(bar); }
        public new void AddRange(IEnumerable<Bar> bars) { foreach (var b in bars) Add(b); }
    }

    public class BarItems : List<BarItem>
    {
        readonly BarManager manager;
        internal BarItems(BarManager manager) { this.manager = manager; }
        public new void Add(BarItem item) { item.Manager = manager; base.Add(item); }
        public new void AddRange(IEnumerable<BarItem> items) { foreach (var i in items) Add(i); }
    }

    // Holds the bars docked at one side; its height follows the visible bars.
    public class BarDockControl : Control
    {
        public BarManager Manager { get; set; }

        internal void Fit()
        {
            if (Dock == DockStyle.Top || Dock == DockStyle.Bottom)
                Height = Controls.OfType<ToolStrip>().Where(s => ((Bar)s.Tag).Visible).Sum(s => s.Height);
        }
    }
}
