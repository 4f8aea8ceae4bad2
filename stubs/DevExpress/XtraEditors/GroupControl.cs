// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraEditors.ButtonPanel;

namespace DevExpress.XtraEditors
{
    // A group box; custom header buttons are drawn as links after the title and raise CustomButtonClick.
    public class GroupControl : GroupBox, ISupportInitialize
    {
        readonly List<Rectangle> buttonRects = new List<Rectangle>();

        public List<IBaseButton> CustomHeaderButtons { get; } = new List<IBaseButton>();
        /// <summary>
        /// Stored only in this stub: the header buttons are always drawn right after the title,
        /// whatever location is set.
        /// </summary>
        public GroupElementLocation CustomHeaderButtonsLocation { get; set; }
        public event BaseButtonEventHandler CustomButtonClick;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            buttonRects.Clear();
            int x = 12 + TextRenderer.MeasureText(e.Graphics, Text, Font).Width;
            using var font = new Font(Font, FontStyle.Underline);
            foreach (var b in CustomHeaderButtons)
            {
                var size = TextRenderer.MeasureText(e.Graphics, b.Caption, font);
                var r = new Rectangle(x, 0, size.Width, size.Height);
                e.Graphics.FillRectangle(new SolidBrush(BackColor), r);
                TextRenderer.DrawText(e.Graphics, b.Caption, font, r, SystemColors.HotTrack);
                buttonRects.Add(r);
                x += size.Width + 6;
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            int i = buttonRects.FindIndex(r => r.Contains(e.Location));
            if (i >= 0) CustomButtonClick?.Invoke(this, new BaseButtonEventArgs(CustomHeaderButtons[i]));
        }

        protected override void OnTextChanged(EventArgs e) { base.OnTextChanged(e); Invalidate(); }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
