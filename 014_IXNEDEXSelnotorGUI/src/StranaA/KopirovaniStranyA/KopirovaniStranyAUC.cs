/*
 * Copies chosen parts of one diary's Strana A to other diaries of the same construction. On load,
 * the options grid gets fixed entries plus the source diary's participants, and LoadCile then
 * fills the target grid with every other diary of the construction; both grids start with nothing
 * selected. The copy button checks that targets and options are chosen and asks for confirmation.
 * It then sends one request with the target IDs, the participant IDs and the flags, and reloads
 * the targets to show their new state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.API.Models.StavebniObjekty;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA.KopirovaniStranyA
{
    /// <summary>
    /// Kopírování vybraných identifikačních údajů ("Strany A") jednoho deníku na jiné deníky téže stavby.
    /// </summary>
    public partial class KopirovaniStranyAUC : XtraUserControlWithDesignModeFlag
    {
        private readonly RestApiClient client;
        /// <summary>
        /// ID of the source diary; it is excluded from the targets, and its Strana A supplies the
        /// participant options.
        /// </summary>
        private readonly int stavebniObjektID;
        /// <summary>
        /// Its StavebniObjekty list decides which diaries can be targets; it is never refetched
        /// here, so the target set is fixed when the control is created.
        /// </summary>
        private readonly Stavba stavba;

        public KopirovaniStranyAUC(int stavebniObjektID, Stavba stavba)
        {
            InitializeComponent();
            client = DIHelpers.DIContainer.Get<RestApiClient>();
            this.stavebniObjektID = stavebniObjektID;
            this.stavba = stavba;
        }

        private async void KopirovaniStranyAUC_Load(object sender, EventArgs e)
        {
            if (designMode) return;

            this.ShowLoading("Načítání Strany A deníků stavby...");
            try
            {
                // Fixed options first, then one option per participant of the source diary.
                var zdroj = await client.GetStranaAInfoAsync(stavebniObjektID);
                // For a source with 2 participants, the list holds the 4 fixed rows, then 2
                // participant rows, then the closing option row, 7 rows in total.
                moznostiGrid.DataSource = new List<KopirovaniStranyAOptionGridModel>
                    {
                        KopirovaniStranyAOptionGridModel.ZalozkaMistoStavby,
                        KopirovaniStranyAOptionGridModel.NazevSdruzeniZhotovitelu,
                        KopirovaniStranyAOptionGridModel.Dokumentace,
                        KopirovaniStranyAOptionGridModel.Doklady,
                    }
                    .Concat(zdroj.UcastniciVystavby.Select(u => new KopirovaniStranyAOptionGridModel
                    {
                        ID = u.ID,
                        Name = $"Účastník výstavby: {u.Typ.Nazev} - {u.Firma.Nazev}",
                        Type = KopirovaniStranyAOptionType.UcastnikVystavby,
                    }))
                    .Append(KopirovaniStranyAOptionGridModel.VsechnyPusobnostiOsobVybranychUcastniku)
                    .ToList();
                // Selection is cleared so that no option is preselected when the grid binds.
                moznostiGridView.ClearSelection();
                await LoadCile();
            }
            finally
            {
                this.HideLoading();
            }
        }

        // The other diaries of the construction with a summary of their present Strana A.
        private async Task LoadCile()
        {
            var cile = new List<StavebniObjektStranaAInfoGridModel>();
            // Requests run one after another, one per other diary, so a construction with 5
            // objects makes 4 calls. If any call fails, the previous target list stays, because
            // DataSource is assigned only at the end.
            foreach (var so in stavba.StavebniObjekty.Where(so => so.ID != stavebniObjektID))
                cile.Add(StavebniObjektStranaAInfoGridModelMapper.Map(await client.GetStranaAInfoAsync(so.ID)));
            cileGrid.DataSource = cile;
            cileGridView.ClearSelection();
        }

        private async void kopirovatButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var cile = cileGridView.GetSelectedItems<StavebniObjektStranaAInfoGridModel>();
            var volby = moznostiGridView.GetSelectedItems<KopirovaniStranyAOptionGridModel>();
            if (cile.Count == 0)
            {
                ShowInfo("Vyberte deníky, na které se mají identifikační údaje zkopírovat.");
                return;
            }
            if (volby.Count == 0)
            {
                ShowInfo("Vyberte, co se má kopírovat.");
                return;
            }
            if (ShowYesNoQuestion($"Opravdu zkopírovat vybrané údaje na {cile.Count} deník(y)?") != DialogResult.Yes)
                return;

            // Local helper that turns the selected rows into one flag per fixed option type.
            bool Vybrano(KopirovaniStranyAOptionType typ) => volby.Any(v => v.Type == typ);
            // Disabled during the request so that a second click cannot start a parallel copy; the
            // finally block re-enables it.
            kopirovatButton.Enabled = false;
            this.ShowLoading("Kopírování identifikačních údajů...");
            try
            {
                // Participant rows carry the participant ID set at load, so those IDs are
                // collected, while every other selected option becomes a boolean flag.
                await client.KopirovatStranuAAsync(stavebniObjektID, cile.Select(c => c.ID).ToList(),
                    volby.Where(v => v.Type == KopirovaniStranyAOptionType.UcastnikVystavby).Select(v => v.ID.Value).ToList(),
                    Vybrano(KopirovaniStranyAOptionType.KopirovatZalozkuMistoStavby), Vybrano(KopirovaniStranyAOptionType.KopirovatNazevSdruzeniZhotovitelu),
                    Vybrano(KopirovaniStranyAOptionType.KopirovatDokumentaci), Vybrano(KopirovaniStranyAOptionType.KopirovatDoklady),
                    Vybrano(KopirovaniStranyAOptionType.KopirovatVsechnyPusobnostiOsobVybranychUcastniku));
                // Targets are reloaded so their summaries show the copied data; this also clears
                // the target selection.
                await LoadCile();
            }
            finally
            {
                this.HideLoading();
                kopirovatButton.Enabled = true;
            }
            // Reached only when the copy and the reload finish without an exception, since the
            // finally block does not catch errors.
            ShowSuccess("Identifikační údaje zkopírovány.");
        }
    }
}
