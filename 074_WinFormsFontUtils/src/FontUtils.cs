/*
 * Builds a Font in another family that copies only the original font's size.
 */
using System.Drawing;

namespace WinForms.FontUtils;

public class FontUtils
{
    public static Font GetFontWithSameSize(FontFamily newFontFamily, Font originalFont)
    {
        float originalSize = originalFont.Size;
        // Style is not copied, and this constructor reads the size in points.
        return new Font(newFontFamily, originalSize);
    }
}
