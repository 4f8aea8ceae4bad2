using WinForms.Utils;

namespace IXNEDEX.Podepisovac.GUI
{
    /// <summary>
    /// Nastavení aplikace: registrace URL protokolu (odkazy z webové aplikace).
    /// </summary>
    public partial class SettingsWindow : XtraFormWithInheritedIcon
    {
        public SettingsWindow()
        {
            InitializeComponent();
            // Stejný popis, jaký zapisuje registrace při startu aplikace.
            urlHandlingConfigurationUC.DescriptiveAppName = "IXNEDEX Podepisovač";
        }
    }
}
