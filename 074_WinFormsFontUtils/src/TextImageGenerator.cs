using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.IO;

namespace WinForms.FontUtils;

/// <summary>
/// Renders centred text, optionally over a filled ellipse, and returns the result as PNG bytes.
/// </summary>
public class TextImageGenerator
{
    /// <summary>
    /// Generate a centred text image with a transparent background.
    /// </summary>
    /// <param name="text">The text to display.</param>
    /// <param name="width">The width of the image.</param>
    /// <param name="height">The height of the image.</param>
    /// <param name="font">The font to use.</param>
    /// <param name="textColor">The colour of the text.</param>
    /// <param name="backgroundCircleColor">Optional: The colour of a central circle behind the text.</param>
    /// <returns>PNG image as a byte array.</returns>
    public static byte[] GenerateCenteredTextImage(
        string text,
        int width,
        int height,
        Font font,
        Color textColor,
        Color? backgroundCircleColor = null
    )
    {
        // Transparent background is kept because PNG stores the alpha channel.
        return GenerateCenteredTextImage(
            Color.Transparent,
            text,
            width,
            height,
            font,
            textColor,
            backgroundCircleColor
        );
    }

    /// <summary>
    /// Generate a centred text image with a coloured background.
    /// </summary>
    /// <param name="backgroundColor">The background colour of the image.</param>
    /// <param name="text">The text to display.</param>
    /// <param name="width">The width of the image.</param>
    /// <param name="height">The height of the image.</param>
    /// <param name="font">The font to use.</param>
    /// <param name="textColor">The colour of the text.</param>
    /// <param name="backgroundCircleColor">Optional: The colour of a central circle behind the text.</param>
    /// <returns>PNG image as a byte array.</returns>
    public static byte[] GenerateCenteredTextImage(
        Color backgroundColor,
        string? text,
        int width,
        int height,
        Font font,
        Color textColor,
        Color? backgroundCircleColor = null
    )
    {
        // Width and height must be positive or the Bitmap constructor throws; both objects are
        // disposed once the PNG bytes are copied out.
        using (Bitmap image = new Bitmap(width, height))
        using (Graphics graphics = Graphics.FromImage(image))
        {
            // Fill the background with the specified color
            FillBackgroundColor(graphics, backgroundColor);

            // Draw a color-filled circle if specified
            if (backgroundCircleColor.HasValue)
            {
                // Drawn before the text so the text stays on top.
                DrawCenteredColorFilledCircle(
                    graphics,
                    backgroundCircleColor.Value,
                    width,
                    height
                );
            }

            // Draw the text in the center of the image
            if (text != null)
            {
                // A null text leaves only the background and circle; an empty string is drawn as
                // nothing.
                DrawCenteredText(graphics, textColor, text, font, width, height);
            }

            // Save the bitmap to a byte array
            return GetPNG(image);
        }
    }

    private static void FillBackgroundColor(Graphics graphics, Color color)
    {
        graphics.Clear(color);
    }

    private static byte[] GetPNG(Bitmap image)
    {
        using (MemoryStream stream = new MemoryStream())
        {
            image.Save(stream, ImageFormat.Png);
            // ToArray copies the buffer, so the bytes stay valid after the stream is disposed.
            return stream.ToArray();
        }
    }

    private static void DrawCenteredColorFilledCircle(
        Graphics graphics,
        Color color,
        int width,
        int height
    )
    {
        // The ellipse fills the whole image, so it is a circle only when width equals height, e.g.
        // 64 by 64.
        Rectangle circleRect = new Rectangle(0, 0, width, height);
        // Smooths the ellipse edge; this setting stays on the Graphics for the text drawn
        // afterwards.
        graphics.SmoothingMode = SmoothingMode.AntiAlias;
        using (Brush brush = new SolidBrush(color))
        {
            graphics.FillEllipse(brush, circleRect);
        }
    }

    private static void DrawCenteredText(
        Graphics graphics,
        Color color,
        string text,
        Font font,
        int width,
        int height
    )
    {
        // The measured size includes GDI+ padding around the glyphs, so the visible text can sit
        // slightly off centre.
        SizeF textSize = graphics.MeasureString(text, font);

        // Calculate the position to center the text within the image
        float x = (width - textSize.Width) / 2;
        // Text larger than the image gives a negative offset, e.g. height 20 and text height 30
        // give y of -5, so it overflows equally on both sides and is clipped.
        float y = (height - textSize.Height) / 2;

        DrawText(graphics, color, text, font, x, y);
    }

    private static void DrawText(
        Graphics graphics,
        Color color,
        string text,
        Font font,
        float x,
        float y
    )
    {
        // Draw the text on the image
        using (Brush brush = new SolidBrush(color))
        {
            // Antialiasing without ClearType suits a transparent background, where ClearType
            // fringes would show.
            graphics.TextRenderingHint = TextRenderingHint.AntiAlias;
            graphics.DrawString(text, font, brush, x, y);
        }
    }
}
