/*
 * Shows, in a read-only grid without a row indicator, how the persons of one construction
 * participant act in the site diary; the caller fills Items and the grid only displays them.
 */
using System.Collections.Generic;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA.PusobeniOsob;

/// <summary>
/// Působení osob účastníka výstavby (firmy) ve stavebním deníku.
/// </summary>
public partial class PusobeniOsobVeStavebnimDenikuUC : XtraUserControlWithDesignModeFlag
{
    public PusobeniOsobVeStavebnimDenikuUC()
    {
        InitializeComponent();
    }

    public int UcastnikVystavbyID { get; set; }

    public List<PusobeniOsobyVeStavebnimDenikuGridModel> Items
    {
        // Returns null when the grid has no data source or holds another type, because the cast
        // uses as.
        get => grid.DataSource as List<PusobeniOsobyVeStavebnimDenikuGridModel>;
        set => grid.DataSource = value;
    }
}
