// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraBars
{
    public class BarButtonItem : BarItem
    {
        /// <summary>
        /// Stored only in this stub; no drop-down arrow is shown.
        /// </summary>
        public bool ActAsDropDown { get; set; }

        internal override ToolStripItem CreateLink(bool inMenu, int width)
        {
            ToolStripItem link = inMenu ? new ToolStripMenuItem() : new ToolStripButton();
            link.Click += (s, e) => OnClick();
            return Track(link);
        }
    }

    public class BarCheckItem : BarItem
    {
        bool isChecked;
        /// <summary>
        /// Stored only in this stub, which marks the item with the ToolStrip checked state instead
        /// of a separate check box before or after the text.
        /// </summary>
        public CheckBoxVisibility CheckBoxVisibility { get; set; }
        public event ItemClickEventHandler CheckedChanged;
        public bool BindableChecked { get => Checked; set => Checked = value; }

        public bool Checked
        {
            get => isChecked;
            set
            {
                if (isChecked == value) return;
                isChecked = value;
                Update();
                CheckedChanged?.Invoke(this, new ItemClickEventArgs(this));
            }
        }

        internal override void OnClick() { Checked = !Checked; base.OnClick(); }

        internal override ToolStripItem CreateLink(bool inMenu, int width)
        {
            ToolStripItem link = inMenu ? new ToolStripMenuItem() : new ToolStripButton();
            link.Click += (s, e) => OnClick();
            return Track(link);
        }

        internal override void UpdateLink(ToolStripItem link)
        {
            base.UpdateLink(link);
            if (link is ToolStripMenuItem m) m.Checked = isChecked;
            if (link is ToolStripButton b) b.Checked = isChecked;
        }
    }

    public class BarStaticItem : BarItem
    {
        public BorderStyles Border { get; set; }

        internal override ToolStripItem CreateLink(bool inMenu, int width)
        {
            var link = new ToolStripLabel();
            link.Click += (s, e) => OnClick();
            return Track(link);
        }
    }

    public class BarSubItem : BarItem
    {
        public BarSubItem()
        {
            LinksPersistInfo.Added = info => { foreach (ToolStripDropDownItem link in Links) AddLink(link.DropDownItems, info, true); };
        }

        public LinksPersistInfo LinksPersistInfo { get; } = new LinksPersistInfo();

        internal override ToolStripItem CreateLink(bool inMenu, int width)
        {
            ToolStripDropDownItem link = inMenu ? new ToolStripMenuItem() : new ToolStripDropDownButton();
            foreach (var info in LinksPersistInfo) AddLink(link.DropDownItems, info, true);
            link.Click += (s, e) => OnClick();
            return Track(link);
        }
    }

    public class BarLinkContainerItem : BarItem
    {
        /// <summary>
        /// DevExpress shows a container's own links inline; this stub shows only a separator in
        /// their place.
        /// </summary>
        internal override ToolStripItem CreateLink(bool inMenu, int width) => Track(new ToolStripSeparator());
    }
}
