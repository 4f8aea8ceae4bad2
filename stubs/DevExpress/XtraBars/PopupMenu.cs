// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;

namespace DevExpress.XtraBars
{
    // A context menu of bar item links, built when first shown.
    public class PopupMenu : Component, ISupportInitialize
    {
        ContextMenuStrip menu;

        public PopupMenu() { LinksPersistInfo.Added = info => { if (menu != null) BarItem.AddLink(menu.Items, info, true); }; }
        public PopupMenu(IContainer container) : this() { container?.Add(this); }

        public LinksPersistInfo LinksPersistInfo { get; } = new LinksPersistInfo();
        public BarManager Manager { get; set; }
        public string Name { get; set; }

        public void ShowPopup(Point screenPoint)
        {
            if (menu == null)
            {
                menu = new ContextMenuStrip();
                foreach (var info in LinksPersistInfo) BarItem.AddLink(menu.Items, info, true);
            }
            menu.Show(screenPoint);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
