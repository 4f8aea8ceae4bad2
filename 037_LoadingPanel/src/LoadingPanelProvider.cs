/*
 * Keeps at most one DevExpress progress panel per host control in a static dictionary, so repeated
 * show calls on the same control reuse its panel. Showing scales the requested size by the DPI
 * factor, adds the panel to the control's child controls, brings it to the front and can center
 * it. Hiding hides the panel, takes it out of the control and drops the dictionary entry. The
 * state and toggle helpers read that entry to decide whether a panel is currently shown.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraWaitForm;
using WinForms.Utils;

namespace LoadingPanel;

public class LoadingPanelProvider
{
    /// <summary>
    /// An entry exists only between attaching and detaching a panel, so a key's presence is the
    /// "loading is shown" flag.
    /// </summary>
    private static readonly Dictionary<Control, ProgressPanel> LoadingPanels = new();
    public const string DefaultCaption = "Prosím, čekejte";
    public const string DefaultDescription = "načítají se data ...";
    public const int DefaultWidth = 180;
    public const int DefaultHeight = 64;

    /// <summary>
    /// The panel starts hidden at the origin; ShowLoading makes it visible and positions it
    /// afterwards.
    /// </summary>
    public static ProgressPanel GetNewLoadingPanel(string caption = DefaultCaption,
        string description = DefaultDescription, int width = DefaultWidth, int height = DefaultHeight)
        => new()
        {
            Appearance =
            {
                BackColor = Color.Transparent,
                Options =
                {
                    UseBackColor = true
                }
            },
            Caption = caption,
            Description = description,
            Location = new Point(0, 0),
            Name = "loadingProgressPanel",
            Size = new Size(width, height),
            Visible = false,
            AutoWidth = true,
            Padding = new Padding(10, 5, 10, 5)
        };

    private static ProgressPanel AttachLoadingPanel(Control control, string caption = DefaultCaption, string description = DefaultDescription, int width = DefaultWidth, int height = DefaultHeight)
    {
        // Vypočítáme DPI scale factor
        var scaleFactor = DpiHelper.GetDpi();

        // Nastavíme šířku a výšku panelu podle DPI
        var scaledWidth = (int)(width * scaleFactor);
        var scaledHeight = (int)(height * scaleFactor);

        ProgressPanel loadingPanel;

        // Reuses the existing panel and only updates its text and size, so calling ShowLoading
        // twice never stacks two panels.
        if (LoadingPanels.TryGetValue(control, out var panel))
        {
            panel.Caption = caption;
            panel.Description = description;
            panel.Size = new Size(scaledWidth, scaledHeight);
            loadingPanel = panel;
            LoadingPanels[control] = panel;
        }
        else
        {
            loadingPanel = GetNewLoadingPanel(caption, description, scaledWidth, scaledHeight);
            LoadingPanels[control] = loadingPanel;
        }

        control.Controls.Add(loadingPanel); // Přidá panel do kontrolního prvku
        return loadingPanel;
    }

    private static void DetachLoadingPanel(Control control)
    {
        if (LoadingPanels.TryGetValue(control, out var panel))
        {
            control.Controls.Remove(panel);
            LoadingPanels.Remove(control);
        }
    }

    public static bool LoadingActive(Control control)
        => LoadingPanels.ContainsKey(control);

    public static void SetLoadingActive(Control control, bool active)
    {
        // Returns early when the state already matches, so the panel is not rebuilt or
        // re-centered.
        if (LoadingActive(control) == active) return;
        if (active)
            ShowLoading(control, true, DefaultCaption, DefaultDescription, DefaultWidth, DefaultHeight);
        else
            HideLoading(control);
    }
    /// <summary>
    /// Always shows with the default caption, description and size.
    /// </summary>
    public static void ToggleLoading(Control control)
    {
        if (!LoadingActive(control))
            ShowLoading(control, true, DefaultCaption, DefaultDescription, DefaultWidth, DefaultHeight);
        else
            HideLoading(control);
    }

    public static void ShowLoading(Control control, bool center = true, string caption = DefaultCaption, string description = DefaultDescription, int width = DefaultWidth, int height = DefaultHeight)
    {
        var loadingPanel = AttachLoadingPanel(control, caption, description, width, height);
        loadingPanel.Show();
        // Without this, sibling controls already on the host could draw over the panel.
        loadingPanel.BringToFront();
        if (center)
            CenterToControl(control, loadingPanel);
    }

    public static void HideLoading(Control control)
    {
        // Does nothing for a control that has no panel.
        if (!LoadingPanels.TryGetValue(control, out var loadingPanel)) return;
        loadingPanel.Hide();
        DetachLoadingPanel(control);
    }

    private static void CenterToControl(Control master, Control slave)
    {
        // For a host 400 wide and a panel 270 wide, Left is (400 - 270) / 2 = 65; integer division
        // drops odd pixels.
        slave.Left = (master.Width - slave.Width) / 2;
        slave.Top = (master.Height - slave.Height) / 2;
    }
}
