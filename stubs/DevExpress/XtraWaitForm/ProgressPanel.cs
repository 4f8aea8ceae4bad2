// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils;

namespace DevExpress.XtraWaitForm
{
    // Caption and description beside a turning wait indicator.
    public class ProgressPanel : Control
    {
        readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 100 };
        string caption, description;
        int angle;

        public ProgressPanel()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
            timer.Tick += (s, e) => { angle = (angle + 30) % 360; Invalidate(); };
            timer.Start();
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public bool AutoWidth { get; set; }
        /// <summary>
        /// Stored only; content is always drawn from the left, whereas DevExpress aligns it by this
        /// value.
        /// </summary>
        public ContentAlignment ContentAlignment { get; set; }
        public string Caption { get => caption; set { caption = value; Fit(); } }
        public string Description { get => description; set { description = value; Fit(); } }

        void Fit()
        {
            if (AutoWidth)
            {
                int w = Math.Max(TextRenderer.MeasureText(caption ?? "", new Font(Font, FontStyle.Bold)).Width, TextRenderer.MeasureText(description ?? "", Font).Width);
                Width = Math.Max(Width, w + Height + Padding.Horizontal);
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            var g = e.Graphics;
            // Only Appearance.BackColor is used here; its font and fore color are not applied as
            // in DevExpress.
            if (Appearance.Options.UseBackColor && Appearance.BackColor.A > 0) using (var b = new SolidBrush(Appearance.BackColor)) g.FillRectangle(b, ClientRectangle);
            int d = Math.Min(Height - 16, 32), x = Padding.Left + 4, y = (Height - d) / 2;
            using (var pen = new Pen(SystemColors.Highlight, 3)) g.DrawArc(pen, x, y, d, d, angle, 270);
            using var bold = new Font(Font, FontStyle.Bold);
            int tx = x + d + 8, th = TextRenderer.MeasureText("X", Font).Height;
            TextRenderer.DrawText(g, caption ?? "", bold, new Point(tx, Height / 2 - th), ForeColor);
            TextRenderer.DrawText(g, description ?? "", Font, new Point(tx, Height / 2), ForeColor);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
        }
    }
}
