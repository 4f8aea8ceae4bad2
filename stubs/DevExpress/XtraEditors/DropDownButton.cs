// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.XtraBars;

namespace DevExpress.XtraEditors
{
    // Split button: a click on the arrow part shows DropDownControl, elsewhere raises Click.
    public class DropDownButton : SimpleButton
    {
        const int ArrowWidth = 18;
        int downX;

        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public PopupMenu DropDownControl { get; set; }

        protected override void OnMouseDown(MouseEventArgs e) { downX = e.X; base.OnMouseDown(e); }

        protected override void OnClick(EventArgs e)
        {
            if (DropDownControl != null && downX > Width - ArrowWidth) DropDownControl.ShowPopup(PointToScreen(new Point(0, Height)));
            else base.OnClick(e);
            downX = 0;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            int x = Width - ArrowWidth, y = Height / 2;
            e.Graphics.DrawLine(SystemPens.ControlDark, x, 4, x, Height - 4);
            e.Graphics.FillPolygon(SystemBrushes.ControlText, new[] { new Point(x + 5, y - 2), new Point(x + 13, y - 2), new Point(x + 9, y + 2) });
        }
    }
}
