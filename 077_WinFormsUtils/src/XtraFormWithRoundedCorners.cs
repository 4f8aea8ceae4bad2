using Microsoft.Win32;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace WinForms.Utils;

/// <summary>
/// Specializovaný form, který dědí z XtraFormWithInheritedIcon a vynucuje kulatý dialog
/// i na systémech, kde se Windows tvary neřídí (např. W10).
/// </summary>
public partial class XtraFormWithRoundedCorners : XtraFormWithInheritedIcon
{
    /// <summary>
    /// Caches the IsWindows11 result for the whole process. It stays null until the first call.
    /// </summary>
    private static bool? _win11OrGreater;

    public XtraFormWithRoundedCorners()
    {
        InitializeComponent();
    }

    /// <summary>
    /// Poloměr zaoblení rohů. Použije se pouze pokud <see cref="UseCustomRoundedCorners"/> == true.
    /// </summary>
    public int? CustomCornerRadius { get; set; }

    /// <summary>
    /// Vlastní region jen pokud je zadán poloměr a systém nezaobluje rohy sám (Windows 11).
    /// </summary>
    public bool UseCustomRoundedCorners => CustomCornerRadius.HasValue && !IsWindows11();

    protected override void OnShown(EventArgs e)
    {
        base.OnShown(e);

        // The region is built only after the form is shown, once its final size is known.
        if (UseCustomRoundedCorners)
        {
            UpdateRegion();
        }
    }


    protected override void OnSizeChanged(EventArgs e)
    {
        base.OnSizeChanged(e);
        // The region is rebuilt on every resize, so the corners follow the current bounds.
        if (UseCustomRoundedCorners)
        {
            UpdateRegion();
        }
    }


    /// <summary>
    /// The new region is assigned before the old one is disposed, so the form never holds a
    /// disposed region.
    /// </summary>
    private void UpdateRegion()
    {
        // Pokud je už nějaký region, uvolníme ho
        var oldRegion = Region;

        Region = new Region(CreateFormRegion(CustomCornerRadius.Value));

        if (oldRegion != null)
        {
            oldRegion.Dispose();
        }
    }


    /// <summary>
    /// Vytvoří cestu pro zaoblený tvar formuláře.
    /// </summary>
    public System.Drawing.Drawing2D.GraphicsPath CreateFormRegion(int cornerRadius)
    {
        System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath
        {
            FillMode = System.Drawing.Drawing2D.FillMode.Alternate
        };

        // Example: a width of 400 with radius 10 puts the right arcs at x = 401 - 20 - 1 = 380, 20
        // wide, so they end at 400.
        var width = this.Width + 1;
        var height = this.Height + 1;

        // The arcs go clockwise, starting at 180, -90, 0 and 90 degrees, each sweeping 90.
        path.AddArc(new Rectangle(0, 0, cornerRadius * 2, cornerRadius * 2), 180, 90);// Levý horní roh
        path.AddArc(new Rectangle(width - cornerRadius * 2 - 1, 0, cornerRadius * 2, cornerRadius * 2), -90, 90);// Pravý horní roh
        path.AddArc(new Rectangle(width - cornerRadius * 2 - 1, height - cornerRadius * 2 - 1, cornerRadius * 2, cornerRadius * 2), 0, 90);// Pravý spodní roh
        path.AddArc(new Rectangle(0, height - cornerRadius * 2 - 1, cornerRadius * 2, cornerRadius * 2), 90, 90);
        // Joins the four arcs with straight edges into one closed shape.
        path.CloseAllFigures();

        return path;
    }

    /// <summary>
    /// Vrací true, pokud běží Windows 11 nebo novější.
    /// Používá rozšířenou kontrolu CurrentBuild (Windows 11 = build 22000+).
    /// </summary>
    public static bool IsWindows11()
    {
        if (_win11OrGreater.HasValue)
        {
            return _win11OrGreater.Value;
        }

        // A non-NT platform is never treated as Windows 11.
        if (Environment.OSVersion.Platform != PlatformID.Win32NT)
        {
            _win11OrGreater = false;
            return false;
        }

        // The build number is needed because Windows 10 and 11 both report major version 10.
        using (var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
        {
            if (key != null && key.GetValueNames().Contains("CurrentBuild"))
            {
                var buildStr = key.GetValue("CurrentBuild") as string;
                if (buildStr != null && int.TryParse(buildStr, out int build))
                {
                    // Build 22000 is the first Windows 11 build.
                    _win11OrGreater = build >= 22000;
                    return _win11OrGreater.Value;
                }
            }
        }

        // A missing key, missing value or unparsable value counts as "not Windows 11", and that
        // result is also cached.
        _win11OrGreater = false;
        return false;
    }


    private System.ComponentModel.IContainer components;

    protected override void Dispose(bool disposing)
    {
        if (disposing && (components != null))
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.SuspendLayout();
        // 
        // Form1
        // 
        this.AutoScaleDimensions = new SizeF(6F, 13F);
        this.AutoScaleMode = AutoScaleMode.Font;
        this.ClientSize = new Size(647, 338);
        this.Name = "Form1";
        this.Text = "Form1";
        this.ResumeLayout(false);
    }
}
