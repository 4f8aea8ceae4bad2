/*
 * Overlays a DevExpress ProgressPanel on a WinForms control to show step progress, centred and
 * scaled for DPI. ShowLoading builds the panel and adds it to the control's children. It then
 * records it in two static maps: control to panel, and panel to its ProgressPanelStepsInfo.
 * HideLoading uses the first map to remove and dispose the panel. The IncrementProgress extension
 * uses the second map to advance the count and rewrite the panel's description. Both maps are
 * shared by every caller.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;
using WinForms.Utils;

namespace WinForms.ProgressLoadingPanel
{
    public class ProgressLoadingPanelProvider
    {
        /// <summary>
        /// Read by GetInfo; an entry exists from AttachLoadingPanel until DetachLoadingPanel
        /// removes it.
        /// </summary>
        public static Dictionary<ProgressPanel, ProgressPanelStepsInfo> Infos { get; } = new Dictionary<ProgressPanel, ProgressPanelStepsInfo>();
        /// <summary>
        /// Holds at most one panel per control, because AttachLoadingPanel assigns by key; Find and
        /// HideLoading look panels up here.
        /// </summary>
        private static Dictionary<Control, ProgressPanel> LoadingPanels { get; } = new Dictionary<Control, ProgressPanel>();
        public const string DefaultCaption = "Prosím, čekejte";

        /// <summary>
        /// Logical size before scaling; Create multiplies it by the DPI factor.
        /// </summary>
        public static readonly Size DefaultSize = new Size(180, 64);

        /// <summary>
        /// Width and height are multiplied by the factor from DpiHelper.GetDpi and truncated to
        /// int, so 180x64 at 1.5 becomes 270x96. The panel starts hidden so ShowLoading decides
        /// when it appears, and its description is taken from info only here.
        /// </summary>
        private static ProgressPanel Create(ProgressPanelStepsInfo info, string caption, Color backgroundColor, Size size, Font font)
        {
            float dpi = DpiHelper.GetDpi();
            Size s = new Size((int) (size.Width * dpi), (int)(size.Height * dpi));

            return new ProgressPanel
            {
                Appearance = {BackColor = backgroundColor, Options = {UseBackColor = true}},
                Caption = caption,
                Description = info.ToString(),
                Size = s,
                Visible = false,
                Padding = new Padding(5, 0, 5, 0),
                Font = font,
                ContentAlignment = ContentAlignment.MiddleCenter,
                AutoWidth = true
            };
        }

        private static ProgressPanel AttachLoadingPanel(Control control, ProgressPanelStepsInfo info, bool transparentBackground, Size size, Font font)
        {
            // Transparent lets the control show through; otherwise the current skin's Control
            // colour keeps the panel in line with the theme.
            Color panelColor = transparentBackground ? Color.Transparent : GetBackgroundColorForCurrentTheme();

            ProgressPanel panel = Create(info, DefaultCaption, panelColor, size, font);
            // Both maps must be filled together, since HideLoading finds the panel by control and
            // IncrementProgress finds its info by panel.
            LoadingPanels[control] = panel;

            control.Controls.Add(panel);
            Infos[panel] = info;

            return panel;
        }

        /// <summary>
        /// Expects an entry for control; HideLoading calls it only after confirming one exists. The
        /// panel leaves the children before it is disposed, and its info entry is dropped last.
        /// </summary>
        private static void DetachLoadingPanel(Control control)
        {
            LoadingPanels.TryGetValue(control, out ProgressPanel panel);

            control.Controls.Remove(panel);
            LoadingPanels.Remove(control);
            panel.Dispose();
            Infos.Remove(panel);
        }

        /// <summary>
        /// Yields null for a panel not created by ShowLoading or already hidden.
        /// </summary>
        public static ProgressPanelStepsInfo GetInfo(ProgressPanel panel)
        {
            Infos.TryGetValue(panel, out ProgressPanelStepsInfo progressManager);
            return progressManager;
        }

        public static ProgressPanel Find(Control control)
            => LoadingPanels.TryGetValue(control, out ProgressPanel panel) ? panel : null;

        public static ProgressPanel ShowLoading(Control control, ProgressPanelStepsInfo info, bool transparentBackground,
            int width, int height, Font font)
        {
            ProgressPanel panel = AttachLoadingPanel(control, info, transparentBackground,new Size(width, height), font);

            // BringToFront lifts the panel above the control's other children; centring follows
            // attaching so it uses the scaled size.
            panel.Show();
            panel.BringToFront();
            CenterToControl(control, panel);

            return panel;
        }

        /// <summary>
        /// Uses DefaultSize and the DevExpress default font.
        /// </summary>
        public static ProgressPanel ShowLoading(Control control, ProgressPanelStepsInfo info, bool transparentBackground = false)
            => ShowLoading(control, info, transparentBackground, DefaultSize.Width, DefaultSize.Height, GetDefaultFont());

        public static ProgressPanel ShowLoading(Control control, ProgressPanelStepsInfo info, Size size, bool transparentBackground = false)
            => ShowLoading(control, info, transparentBackground, size.Width, size.Height, GetDefaultFont());

        /// <summary>
        /// Does nothing for a control without a panel, so repeated calls are allowed.
        /// </summary>
        public static void HideLoading(Control control)
        {
            if (LoadingPanels.TryGetValue(control, out ProgressPanel panel))
            {
                panel.Hide();
                DetachLoadingPanel(control);
            }
        }

        private static Font GetDefaultFont() => WindowsFormsSettings.DefaultFont;

        private static void CenterToControl(Control master, Control slave)
        {
            // The panel is added to master.Controls, so its position is relative to master
            // and master's own Left and Top are not added here.
            slave.Left = (master.Width - slave.Width) / 2;
            // A 400x300 master and a 180x64 panel give Left 110 and Top 118; integer division
            // drops any odd remainder.
            slave.Top = (master.Height - slave.Height) / 2;
        }

        private static Color GetBackgroundColorForCurrentTheme()
        {
            return CommonSkins.GetSkin(UserLookAndFeel.Default).Colors["Control"];
        }
    }

    public static class ProgressPanelExtensions
    {
        /// <summary>
        /// The panel must come from ShowLoading and not yet be hidden, or GetInfo yields null.
        /// Description is rewritten after each step because Create set it only once.
        /// </summary>
        public static void IncrementProgress(this ProgressPanel panel)
        {
            ProgressPanelStepsInfo manager = ProgressLoadingPanelProvider.GetInfo(panel);
            manager.IncrementProgress();
            panel.Description = manager.ToString();
        }
    }
}
