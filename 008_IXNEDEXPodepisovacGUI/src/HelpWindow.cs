using WinForms.Utils;

namespace IXNEDEX.Podepisovac.GUI
{
    /// <summary>
    /// Nápověda k podepsání záznamu; s centerToParent se otevře uprostřed rodičovského okna.
    /// </summary>
    public partial class HelpWindow : XtraFormWithInheritedIcon
    {
        public HelpWindow(Form parent, bool centerToParent)
        {
            InitializeComponent();
            Owner = parent;
            StartPosition = centerToParent ? FormStartPosition.CenterParent : FormStartPosition.WindowsDefaultLocation;
        }
    }
}
