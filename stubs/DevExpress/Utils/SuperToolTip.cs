// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
namespace DevExpress.Utils
{
    public class SuperToolTip
    {
        public List<ToolTipItem> Items { get; } = new List<ToolTipItem>();
        public bool FixedTooltipWidth { get; set; } = true;
        public override string ToString() => string.Join(Environment.NewLine, Items.Select(i => i.Text));
    }

    public class ToolTipItem
    {
        public string Text { get; set; }
    }
}
