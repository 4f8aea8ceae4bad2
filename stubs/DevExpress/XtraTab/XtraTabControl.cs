// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.Collections;
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraTab.Buttons;
using DevExpress.XtraTab.ViewInfo;

namespace DevExpress.XtraTab
{
    public enum TabButtonShowMode { Default, Always, WhenNeeded, Never }
    public enum ClosePageButtonShowMode { Default, InActiveTabPageHeader, InAllTabPageHeaders, InTabControlHeader }

    // A TabControl with a button strip above it for the custom header buttons and the close-page button.
    public class XtraTabControl : Panel, ISupportInitialize
    {
        internal readonly TabControl Tabs = new TabControl { Dock = DockStyle.Fill };
        readonly ToolStrip buttons = new ToolStrip { Dock = DockStyle.Top, GripStyle = ToolStripGripStyle.Hidden, Visible = false };
        readonly ToolStripButton closeButton = new ToolStripButton("×") { Alignment = ToolStripItemAlignment.Right, Visible = false };
        ClosePageButtonShowMode closeMode;
        XtraTabPage selectAfterInit;

        public XtraTabControl()
        {
            TabPages = new XtraTabPageCollection(this);
            CustomHeaderButtons = new CustomHeaderButtonCollection { Added = AddHeaderButton };
            buttons.Items.Add(closeButton);
            closeButton.Click += (s, e) => { if (SelectedTabPage != null) CloseButtonClick?.Invoke(this, new ClosePageButtonEventArgs(SelectedTabPage)); };
            Controls.Add(Tabs);
            Controls.Add(buttons);
        }

        public XtraTabPageCollection TabPages { get; }
        public CustomHeaderButtonCollection CustomHeaderButtons { get; }
        /// <summary>
        /// Stored only; neither this nor HeaderButtonsShowMode affects the layout, unlike
        /// DevExpress.
        /// </summary>
        public DefaultBoolean HeaderAutoFill { get; set; }
        public TabButtonShowMode HeaderButtonsShowMode { get; set; }
        public event EventHandler CloseButtonClick;
        public event CustomHeaderButtonEventHandler CustomHeaderButtonClick;

        public ClosePageButtonShowMode ClosePageButtonShowMode
        {
            get => closeMode;
            // Any mode but Default shows one strip button that closes the selected page;
            // DevExpress puts close buttons in page headers for the two header modes, and
            // ShowCloseButton is ignored here.
            set { closeMode = value; closeButton.Visible = value != ClosePageButtonShowMode.Default; buttons.Visible = buttons.Items.Cast<ToolStripItem>().Any(i => i.Available); }
        }

        public XtraTabPage SelectedTabPage
        {
            get => Tabs.SelectedTab as XtraTabPage;
            set { if (value != null && Tabs.TabPages.Contains(value)) Tabs.SelectedTab = value; else selectAfterInit = value; }
        }

        /// <summary>
        /// Buttons sit in a strip above the tabs, not in the DevExpress tab header row.
        /// </summary>
        void AddHeaderButton(CustomHeaderButton b)
        {
            var item = new ToolStripButton(b.Caption) { Enabled = b.Enabled, Visible = b.Visible, ToolTipText = b.ToolTip };
            item.Click += (s, e) => CustomHeaderButtonClick?.Invoke(this, new CustomHeaderButtonEventArgs(b));
            buttons.Items.Insert(buttons.Items.Count - 1, item);
            buttons.Visible = true;
        }

        public void BeginInit() { }
        public void EndInit() { if (selectAfterInit != null && Tabs.TabPages.Contains(selectAfterInit)) Tabs.SelectedTab = selectAfterInit; }
    }

    public class XtraTabPage : TabPage
    {
        public DefaultBoolean ShowCloseButton { get; set; }
    }

    public class XtraTabPageCollection : IEnumerable<XtraTabPage>
    {
        readonly XtraTabControl owner;
        internal XtraTabPageCollection(XtraTabControl owner) { this.owner = owner; }
        public void Add(XtraTabPage page) { owner.Tabs.TabPages.Add(page); owner.EndInit(); }
        public void AddRange(XtraTabPage[] pages) { foreach (var p in pages) Add(p); }
        public void Remove(XtraTabPage page) => owner.Tabs.TabPages.Remove(page);
        public IEnumerator<XtraTabPage> GetEnumerator() => owner.Tabs.TabPages.Cast<XtraTabPage>().GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
