// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraBars
{
    // An item shows as one ToolStripItem per link (toolbar, menu or status bar); changes go to all of them.
    public abstract class BarItem : Component
    {
        string caption, hint;
        bool enabled = true;
        BarItemVisibility visibility;
        SuperToolTip superTip;
        internal readonly List<ToolStripItem> Links = new List<ToolStripItem>();

        protected BarItem() { ImageOptions = new BarItemImageOptions { Changed = Update }; }

        public int Id { get; set; }
        public string Name { get; set; }
        public string Description { get; set; }
        public BarItemPaintStyle PaintStyle { get; set; }
        public BarItemLinkAlignment Alignment { get; set; }
        public BarManager Manager { get; internal set; }
        public BarItemImageOptions ImageOptions { get; }
        public BarItemAppearance ItemAppearance { get; } = new BarItemAppearance();
        public string Caption { get => caption; set { caption = value; Update(); } }
        public string Hint { get => hint; set { hint = value; Update(); } }
        public SuperToolTip SuperTip { get => superTip; set { superTip = value; Update(); } }
        public bool Enabled { get => enabled; set { enabled = value; Update(); } }
        public BarItemVisibility Visibility { get => visibility; set { visibility = value; Update(); } }

        public event ItemClickEventHandler ItemClick;
        internal virtual void OnClick() => ItemClick?.Invoke(this, new ItemClickEventArgs(this));

        internal abstract ToolStripItem CreateLink(bool inMenu, int width);

        internal ToolStripItem Track(ToolStripItem link)
        {
            Links.Add(link);
            UpdateLink(link);
            return link;
        }

        protected void Update() { foreach (var link in Links) UpdateLink(link); }

        internal virtual void UpdateLink(ToolStripItem link)
        {
            link.Text = caption;
            link.Enabled = enabled;
            link.Visible = visibility != BarItemVisibility.Never && visibility != BarItemVisibility.OnlyInCustomizing;
            link.ToolTipText = superTip?.ToString() ?? hint ?? Description;
            // Only Image is drawn in this stub: SvgImage, LargeImage and PaintStyle are stored but
            // never read, while DevExpress renders an SVG or large image on the link.
            link.Image = ImageOptions.Image;
            link.Alignment = Alignment == BarItemLinkAlignment.Right ? ToolStripItemAlignment.Right : ToolStripItemAlignment.Left;
            var a = ItemAppearance.Normal;
            if (a.ForeColor.A > 0) link.ForeColor = a.ForeColor;
            if (a.FontSizeDelta != 0) link.Font = new Font(link.Font.FontFamily, Control.DefaultFont.Size + a.FontSizeDelta, link.Font.Style);
        }

        internal static void AddLink(ToolStripItemCollection items, LinkPersistInfo info, bool inMenu)
        {
            if (info.BeginGroup && items.Count > 0) items.Add(new ToolStripSeparator());
            if (info.Item is BarEditItem) items.Add(info.Item.Track(new ToolStripLabel()));
            items.Add(info.Item.CreateLink(inMenu, info.Width));
        }
    }

    public class BarItemImageOptions
    {
        Image image;
        internal Action Changed;
        public Image Image { get => image; set { image = value; Changed?.Invoke(); } }
        public Image LargeImage { get; set; }
        public SvgImage SvgImage { get; set; }
    }

    public class BarItemAppearance
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
    }

    public class LinkPersistInfo
    {
        public LinkPersistInfo(BarItem item) : this(item, false) { }
        public LinkPersistInfo(BarItem item, bool beginGroup) { Item = item; BeginGroup = beginGroup; }
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, BarItemPaintStyle paintStyle) : this(item) { }
        /// <summary>
        /// The caption, visibility, key tip and paint style passed here are dropped in this stub,
        /// and only the width is kept; DevExpress keeps them all as link settings.
        /// </summary>
        public LinkPersistInfo(BarLinkUserDefines userDefines, BarItem item, string caption, bool beginGroup, bool visible, bool visibleInMenu, int width,
            string keyTip = null, BarItemPaintStyle paintStyle = BarItemPaintStyle.Standard, string a = null, string b = null) : this(item, beginGroup)
        { if (userDefines.HasFlag(BarLinkUserDefines.Width)) Width = width; }
        public BarItem Item { get; }
        public bool BeginGroup { get; }
        public int Width { get; }
    }

    // Links of a bar, sub-menu or popup menu; links added after the menu was built show at once.
    public class LinksPersistInfo : System.Collections.ObjectModel.Collection<LinkPersistInfo>
    {
        internal Action<LinkPersistInfo> Added;
        public void AddRange(LinkPersistInfo[] links) { foreach (var link in links) Add(link); }
        protected override void InsertItem(int index, LinkPersistInfo item) { base.InsertItem(index, item); Added?.Invoke(item); }
    }
}
