/*
 * Adds the picker inputs and output to StitkyUC: the caller sets the stavba and record filter, and
 * the Vybrat button returns the first selected štítek by closing the hosting form with OK.
 */
using IXNEDEX.Selnotor.RestApi.Client;
using System.Collections.Generic;
using System.Windows.Forms;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky.Models;
using WinForms.Utils;
using static WinForms.GridHelpers.Extensions.GridViewDataExtensions;

namespace IXNEDEX.Selnotor.GUI.Zaznamy.Stitky
{
    partial class StitkyUC : XtraUserControlWithDesignModeFlag
    {
        public int? PreselectedStavbaID { get; set; }

        public List<int> ZaznamyIDs { get; set; }

        public StitekGridModel Result { get; private set; }

        private void confirmButton_Click(object sender, System.EventArgs e)
        {
            if (FirstSelected == null)
            {
                ShowInfo("Vyberte štítek");
                return;
            }
            // Result stays unset when no row is selected, so callers read it only after an OK
            // result.
            Result = FirstSelected;
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }
    }
}
