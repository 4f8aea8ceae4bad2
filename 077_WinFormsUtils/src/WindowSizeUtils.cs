/*
 * Computes the outer window size needed around a control. It adds the current DevExpress form
 * skin's caption and frame sizes to the control's size, and falls back to Windows system metrics
 * for any part the skin does not supply. The public extension method calls the private calculator
 * without a skin, so the default look-and-feel is always used.
 */
namespace WinForms.Utils;

/// <summary>
/// Pomocné metody pro práci s velikostmi oken.
/// </summary>
public static class WindowSizeUtils
{
    /// <summary>
    /// Vrací velikost okna s ohledem na aktuální skin.
    /// </summary>
    public static System.Drawing.Size GetXtraFormSize(this System.Windows.Forms.Control control)
    {
        // The control's full Size, not its ClientSize, is passed in as the client area.
        return CalculateFormSizeForClientArea(control.Size);
    }

    /// <summary>
    /// Vrací Window Bounds adekvátní nastavení velikosti klientské oblasti.
    /// </summary>
    /// <param name="clientSize">Velikost klientské oblasti.</param>
    /// <param name="lookAndFeel">Skin daného XtraForm. Pokud není zadán, použije se DevExpress.LookAndFeel.UserLookAndFeel.Default.</param>
    private static System.Drawing.Size CalculateFormSizeForClientArea(System.Drawing.Size clientSize, DevExpress.LookAndFeel.UserLookAndFeel? lookAndFeel = null)
    {
        // Zero means "not found yet". A skin element whose minimum size really is 0 therefore also
        // falls back to the system value below.
        int captionHeight = 0;
        int leftFrameWidth = 0;
        int rightFrameWidth = 0;
        int bottomFrameHeight = 0;

        if (lookAndFeel == null)
        {
            lookAndFeel = DevExpress.LookAndFeel.UserLookAndFeel.Default;
        }

        var skin = DevExpress.Skins.FormSkins.GetSkin(lookAndFeel);

        if (skin != null)
        {
            // Výška titulkového pruhu
            var captionElement = skin[DevExpress.Skins.FormSkins.SkinFormCaption];
            if (captionElement != null)
            {
                captionHeight = captionElement.Size.MinSize.Height;
            }


            // Šířka levého okraje
            var leftFrameElement = skin[DevExpress.Skins.FormSkins.SkinFormFrameLeft];
            if (leftFrameElement != null)
            {
                leftFrameWidth = leftFrameElement.Size.MinSize.Width;
            }



            // Šířka pravého okraje
            var rightFrameElement = skin[DevExpress.Skins.FormSkins.SkinFormFrameRight];
            if (rightFrameElement != null)
            {
                rightFrameWidth = rightFrameElement.Size.MinSize.Width;
            }


            // Výška spodního okraje
            var bottomFrameElement = skin[DevExpress.Skins.FormSkins.SkinFormFrameBottom];
            if (bottomFrameElement != null)
            {
                bottomFrameHeight = bottomFrameElement.Size.MinSize.Height;
            }
        }


        // If the skin or its caption element is missing, the Windows caption height is used
        // instead.
        if (captionHeight == 0)
        {
            captionHeight = System.Windows.Forms.SystemInformation.CaptionHeight;
        }

        // The width of the fixed frame border serves both side frames, and its height serves the
        // bottom frame.
        System.Drawing.Size systemBorders = System.Windows.Forms.SystemInformation.FixedFrameBorderSize;
        if (leftFrameWidth == 0)
        {
            leftFrameWidth = systemBorders.Width;
        }

        if (rightFrameWidth == 0)
        {
            rightFrameWidth = systemBorders.Width;
        }

        if (bottomFrameHeight == 0)
        {
            bottomFrameHeight = systemBorders.Height;
        }

        // For example, a 600x400 client with a 30-pixel caption and 4-pixel frames gives 608x434.
        // No top frame is added, only the caption.
        int newWidth = clientSize.Width + leftFrameWidth + rightFrameWidth;
        int newHeight = clientSize.Height + captionHeight + bottomFrameHeight;

        return new System.Drawing.Size(newWidth, newHeight);
    }

}
