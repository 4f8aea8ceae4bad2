// Stand-in for the vendor's DevExpress WinForms library (not the real one): only what this project uses.
using System.ComponentModel;
using System.Globalization;

namespace DevExpress.Utils.Svg
{
    // Lets a form's .resx entry (a string value of type SvgImage) load as an empty SvgImage.
    public class SvgImageConverter : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType) => sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value) => value is string ? new SvgImage() : base.ConvertFrom(context, culture, value);
    }
}
