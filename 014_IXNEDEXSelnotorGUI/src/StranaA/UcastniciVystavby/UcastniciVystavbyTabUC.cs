/*
 * Shows one Strana A info object as a read-only tab: the consortium name in a text box and the
 * construction participants mapped into grid rows. Setting Info refreshes both at once. The
 * toolbar detail button takes the selected row, finds the full participant again in the same Info
 * and opens it in its own window, so Info has to be set before that button is used.
 */
using System.Linq;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.API.Models.StranaA;
using Selnotor.Core.Mapping;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA.UcastniciVystavby
{
    /// <summary>
    /// Záložka "Účastníci výstavby (firmy)" Strany A: název sdružení zhotovitelů a firmy na deníku
    /// s působením jejich osob.
    /// </summary>
    public partial class UcastniciVystavbyTabUC : XtraUserControlWithDesignModeFlag
    {
        private StavebniObjektStranaAInfo info;

        public UcastniciVystavbyTabUC()
        {
            InitializeComponent();
        }

        public StavebniObjektStranaAInfo Info
        {
            get => info;
            set
            {
                info = value;
                // A null Info clears the text box to an empty string instead of leaving the
                // previous name.
                NazevSdruzeniZhotovitelu = value?.NazevSdruzeniZhotovitelu ?? "";
                // With a null Info the data source becomes null and the grid empties; rows keep
                // only the mapped fields, so the detail handler goes back to Info for the full
                // participant.
                grid.DataSource = value?.UcastniciVystavby.MapAll(UcastnikVystavbyGridModelMapper.Map);
            }
        }

        public string NazevSdruzeniZhotovitelu
        {
            get => nazevSdruzeniZhotoviteluTextEdit.Text;
            set => nazevSdruzeniZhotoviteluTextEdit.Text = value;
        }

        private void detailButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = gridView.GetFirstSelectedItem<UcastnikVystavbyGridModel>();
            if (selected == null)
            {
                ShowInfo("Vyberte účastníka výstavby");
                return;
            }

            // Matches on ID against the current Info; Single throws when no participant, or more
            // than one, has that ID.
            var ucastnik = Info.UcastniciVystavby.Single(u => u.ID == selected.ID);
            // The window title joins type name and firm name with a dash.
            BasicContainerWindow.Show(new UcastnikVystavbyUC(ucastnik), $"{ucastnik.Typ.Nazev} - {ucastnik.Firma.Nazev}", false);
        }
    }
}
