using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;

namespace WinForms.Utils;

/// <summary>
/// Form s děděnou ikonou aplikace (dědění řídí hodnota InheritIcon).
/// </summary>
public class XtraFormWithInheritedIcon : DevExpress.XtraEditors.XtraForm
{
    /// <summary>
    /// Je V design time? (zda je objekt v rámci Vizuálního návrháře Windows Forms.)
    /// </summary>
    protected readonly bool designMode = LicenseManager.UsageMode == LicenseUsageMode.Designtime
        || Assembly.GetEntryAssembly()?.GetName().Name == "DesignToolsServer";


    /// <summary>
    /// Konstruktor s volitelnou možností dědění ikony aplikace.
    /// </summary>
    public XtraFormWithInheritedIcon()
    {
        // Clears the default icon, so the form shows none unless the application icon is
        // inherited.
        this.IconOptions.Icon = null;

        // InheritIcon is read while the constructor runs. A value set later by an object
        // initializer or the designer has no effect here.
        if (InheritIcon && !designMode)
        {
            IconUtils.InheritApplicationIcon(this);
        }
    }

    /// <summary>
    /// Zděděnost ikony aplikace. Defaultně je dědění zapnuto (true).
    /// </summary>
    public bool InheritIcon { get; set; } = true;
}
