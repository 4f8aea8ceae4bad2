using System.Collections.Generic;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA.Doklady;

/// <summary>
/// Záložka "Doklady" Strany A: doklady ke stavbě vybraného deníku.
/// </summary>
public partial class DokladyUC : XtraUserControlWithDesignModeFlag
{
    public DokladyUC()
    {
        InitializeComponent();
    }

    public int StavebniObjektID { get; set; }

    public List<DokladKeStavbeGridModel> Items
    {
        get => grid.DataSource as List<DokladKeStavbeGridModel>;
        set => grid.DataSource = value;
    }
}
