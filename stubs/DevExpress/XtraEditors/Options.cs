// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
    public class ImageOptions
    {
        public Image Image { get; set; }
        public SvgImage SvgImage { get; set; }
        public Size SvgImageSize { get; set; }
        public ImageAlignToText ImageToTextAlignment { get; set; }
        public int ImageToTextIndent { get; set; }
    }

    public class FormIconOptions
    {
        readonly Form owner;
        Icon icon;
        public FormIconOptions(Form owner) { this.owner = owner; }
        public Icon Icon { get => icon; set { icon = value; if (value != null) owner.Icon = value; } }
    }

    public class FormatConditionRuleIconSet { }
}
