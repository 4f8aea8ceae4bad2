/*
 * Styles rows by status. RowWithStatusStyler combines a font chooser and a colorizer and writes
 * their results into the row's AppearanceObject. The font chooser keeps the font of unmodified
 * rows and builds italic, bold or struck-out fonts for the other statuses. The colorizer takes a
 * base colour per status, keeps its hue and saturation, replaces its lightness with a percentage
 * that is inverted on dark skins, and converts the result from HSL back to RGB.
 */
using DevExpress.Utils;
using System;
using System.Drawing;

namespace WinForms.GridHelpers.RowWithStatus
{
    public class RowWithStatusStyler : IRowWithStatusStyler
    {
        private readonly IRowWithStatusFontChooser fontChooser;
        private readonly IRowWithStatusColorizer colorizer;

        public RowWithStatusStyler(IRowWithStatusFontChooser fontChooser, IRowWithStatusColorizer colorizer) {
            this.fontChooser = fontChooser;
            this.colorizer = colorizer;
        }

        public void ChangeAppearance(IRowWithStatus row, AppearanceObject appearance) {
            appearance.Font = fontChooser.GetFont(row, appearance.Font);
            // Only BackColor2 receives the status colour; BackColor is left as it is.
            appearance.BackColor2 = colorizer.GetColor(row);
        }
    }

    public class RowWithStyleFontChooser : IRowWithStatusFontChooser
    {
        public Font GetFont(IRowWithStatus row, Font originalFont) {
            switch (row.Status)
            {
                case RowStatus.Unmodified:
                    return originalFont;
                case RowStatus.Modified:
                    // Each call for a Modified, New or ToBeRemoved row builds a new Font from the
                    // font currently in the appearance.
                    return new Font(originalFont, FontStyle.Italic);
                case RowStatus.New:
                    return new Font(originalFont, FontStyle.Bold);
                case RowStatus.ToBeRemoved:
                    return new Font(originalFont, FontStyle.Strikeout);
                default:
                    throw new ArgumentException();
            }
        }
    }

    public class SkinAwareRowStatusColorizer : IRowWithStatusColorizer
    {
        public const int DefaultBrightnessPercent = 85;
        /// <summary>
        /// Static, so a change affects every colorizer instance from its next GetColor call.
        /// </summary>
        public static int BrightnessPercent { get; set; } = DefaultBrightnessPercent;

        private Color GetBaseColor(RowStatus status) {
            switch (status) {
                case RowStatus.Unmodified:
                    // Color.Empty has hue 0, saturation 0 and alpha 0, so unmodified rows get a
                    // fully transparent gray.
                    return Color.Empty;
                case RowStatus.Modified:
                    return Color.Yellow;
                case RowStatus.New:
                    return Color.Green;
                case RowStatus.ToBeRemoved:
                    return Color.Red;
                default:
                    throw new ArgumentException();
            }
        }

        public Color GetColor(IRowWithStatus row) {
            var baseColor = GetBaseColor(row.Status);

            // Check current skin's darkness using DevExpress API
            var currentLookAndFeel = DevExpress.LookAndFeel.UserLookAndFeel.Default;
            bool isDarkSkin = DevExpress.Utils.Frames.FrameHelper.IsDarkSkin(currentLookAndFeel);

            // Invert brightness for dark skins so the color is visible
            float percent = isDarkSkin ? (100f - BrightnessPercent) : BrightnessPercent;

            return GetColorInBrightness(baseColor, percent);
        }

        public Color GetColorInBrightness(Color color, float brightnessPercent) {
            brightnessPercent = Clamp(brightnessPercent, 0f, 100f);
            float factor = brightnessPercent / 100f;

            float hue = color.GetHue();
            float sat = color.GetSaturation();
            // Use HSL lightness (not HSV value)
            float lightness = factor; // 0..1

            return FromHsl(hue, sat, lightness, color.A);
        }

        private static Color FromHsl(float h, float s, float l, int alpha = 255) {
            // h in [0..360), s,l in [0..1]
            h /= 360f;
            float r, g, b;
            if (s == 0f)
            {
                r = g = b = l; // grayscale
            }
            else
            {
                // q and p are the upper and lower channel values for this lightness and
                // saturation, and each channel samples the hue shifted by a third of the circle.
                float q = (l < 0.5f) ? (l * (1.0f + s)) : (l + s - l * s);
                float p = 2.0f * l - q;
                r = HueToRgb(p, q, h + 1f / 3f);
                g = HueToRgb(p, q, h);
                b = HueToRgb(p, q, h - 1f / 3f);
            }
            // Casting truncates; every channel stays within 0..255 because lightness is clamped
            // and HueToRgb returns values between p and q, which both lie within 0..1.
            return Color.FromArgb(alpha,
                (int)(r * 255f), (int)(g * 255f), (int)(b * 255f));
        }

        private static float HueToRgb(float p, float q, float t) {
            // t in [0..1]; wrap negative values
            if (t < 0f) t += 1f;
            if (t > 1f) t -= 1f;
            // The channel rises from p to q over the first sixth of the hue circle, stays at q up
            // to one half, falls back to p by two thirds, and stays at p after that.
            if (t < 1f / 6f) return p + (q - p) * 6f * t;
            if (t < 1f / 2f) return q;
            if (t < 2f / 3f) return p + (q - p) * (2f / 3f - t) * 6f;
            return p;
        }

        /// <summary>
        /// Works for any IComparable type; here it limits the brightness to 0..100.
        /// </summary>
        public static T Clamp<T>(T val, T min, T max) where T : IComparable<T> {
            if (val.CompareTo(min) < 0) return min;
            if (val.CompareTo(max) > 0) return max;
            return val;
        }
    }
}
