using System;
using System.Drawing;

namespace WinForms.FontUtils;

/// <summary>
/// Holds one font family for the whole app, loaded once.
/// </summary>
public class FontService
{
    private FontFamily? _fontFamily;

    public FontFamily FontFamily
    {
        // hide null from caller, it's assumed to be loaded and available by this point
        get { return _fontFamily!; }
    }

    /// <summary>
    /// Must be called before FontFamily is read; a second call throws rather than replacing the
    /// family already in use.
    /// </summary>
    public FontFamily LoadFont(byte[] data)
    {
        // sanity check that this was not called twice
        // FontFamilies can't be disposed of whilst in use else the UI will no longer behave as expected
        if (_fontFamily != null)
        {
            throw new InvalidOperationException(
                "Abandoning the old instance would probably cause UI issues where the font is being used."
            );
        }

        var fontFamily = FontLoadUtils.GetFontFamily(data);
        _fontFamily = fontFamily;

        return _fontFamily;
    }
}
