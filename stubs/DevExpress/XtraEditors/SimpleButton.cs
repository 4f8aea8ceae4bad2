// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils;

namespace DevExpress.XtraEditors
{
    public class SimpleButton : Button
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public ImageOptions ImageOptions { get; } = new ImageOptions();
        public string ToolTip { get; set; }

        /// <summary>
        /// Appearance and image are applied once, when the handle is created; DevExpress also shows
        /// later changes.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            if (Appearance.Options.UseFont) Font = Appearance.Font;
            if (Appearance.FontSizeDelta != 0) Font = new Font(Font.FontFamily, Font.Size + Appearance.FontSizeDelta, Font.Style);
            if (Appearance.Options.UseForeColor) ForeColor = Appearance.ForeColor;
            if (ImageOptions.Image != null)
            {
                Image = ImageOptions.Image;
                TextImageRelation = ImageOptions.ImageToTextAlignment == ImageAlignToText.RightCenter ? TextImageRelation.TextBeforeImage : TextImageRelation.ImageBeforeText;
            }
        }
    }
}
