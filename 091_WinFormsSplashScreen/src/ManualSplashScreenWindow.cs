/*
 * A borderless, rounded splash form whose three controls are set up from outside through
 * pass-through properties. The theme colours are chosen once, in the constructor, from
 * LightDarkThemeImage.IsDarkTheme. The company logo is kept as a LightDarkThemeImage, and the
 * picture shown is read from it at the moment it is assigned.
 */
using WinForms.Utils;

namespace WinForms.SplashScreen;

/// <summary>
/// Borderless splash window: client logo, application name and company logo under each other.
/// </summary>
public class ManualSplashScreenWindow : XtraFormWithRoundedCorners
{
    private readonly PictureBox clientLogo = new() { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
    private readonly Label applicationName = new() { Dock = DockStyle.Bottom, TextAlign = ContentAlignment.MiddleCenter };
    private readonly PictureBox companyLogo = new() { Dock = DockStyle.Bottom, Height = 60, SizeMode = PictureBoxSizeMode.Zoom };

    public ManualSplashScreenWindow()
    {
        FormBorderStyle = FormBorderStyle.None;
        StartPosition = FormStartPosition.CenterScreen;
        ShowInTaskbar = false;
        ClientSize = new Size(420, 360);
        Padding = new Padding(20);
        if (LightDarkThemeImage.IsDarkTheme)
        {
            BackColor = Color.FromArgb(37, 37, 38);
            ForeColor = Color.White;
        }
        else
        {
            BackColor = Color.White;
        }
        // WinForms docks from the last-added control back, so the company logo takes the very
        // bottom, the name sits above it and the client logo fills the rest. Changing the order of
        // these calls changes the stacking.
        Controls.Add(clientLogo);
        Controls.Add(applicationName);
        Controls.Add(companyLogo);
    }

    public Font ApplicationNameTextFont { get => applicationName.Font; set => applicationName.Font = value; }

    public string ApplicationNameText { get => applicationName.Text; set => applicationName.Text = value; }

    public int ApplicationNameLabelHeightPixels { get => applicationName.Height; set => applicationName.Height = value; }

    public Padding ApplicationNameLabelPadding { get => applicationName.Padding; set => applicationName.Padding = value; }

    public Image ClientLogoImage { get => clientLogo.Image; set => clientLogo.Image = value; }

    public LightDarkThemeImage CompanyLogoImageWithLightDarkThemeSupport
    {
        get => companyLogoImage;
        set
        {
            companyLogoImage = value;
            // Only the image the value holds at assignment is shown, and assigning null clears the
            // picture.
            companyLogo.Image = value?.Image;
        }
    }

    private LightDarkThemeImage companyLogoImage;
}
