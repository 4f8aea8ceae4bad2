/*
 * Manages the attachments of one construction diary, which is a construction object of a chosen
 * construction. Load fills the construction picker and the attachment type list. Choosing a
 * construction clears the grid and refills the diary picker from that construction's objects, and
 * choosing a diary reloads its attachments. Selecting a row copies its name, description and type
 * into the shared editors. Add sends those editors together with a file from disk, while save
 * sends only the editors for the selected row. Delete asks first, and open downloads the
 * attachment and opens it from a temp file; every change is followed by a reload from the server.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.StranaA.PrilohyKeStavebnimuDeniku;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Shared.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PrilohyKDeniku
{
    /// <summary>
    /// Přílohy ke stavebnímu deníku: seznam příloh vybraného deníku, přidání souboru, úprava názvu,
    /// popisu a typu, smazání a otevření přílohy.
    /// </summary>
    public partial class PrilohyKDenikuUC : XtraUserControlWithDesignModeFlag
    {
        /// <summary>
        /// Used for all lists and for the attachment insert, update, delete and download.
        /// </summary>
        private readonly RestApiClient client;
        /// <summary>
        /// Supplies the current user's ID, which is stored as the author of new attachments.
        /// </summary>
        private readonly AuthState authState;

        public PrilohyKDenikuUC()
        {
            InitializeComponent();
            client = DIHelpers.DIContainer.Get<RestApiClient>();
            authState = DIHelpers.DIContainer.Get<AuthState>();
        }

        private async void PrilohyKDenikuUC_Load(object sender, EventArgs e)
        {
            if (designMode) return;

            // Both lists load under one loading panel, which finally hides even if a request
            // fails.
            this.ShowLoading("Načítání staveb a typů příloh...");
            try
            {
                stavbaLookUpEdit.SetLookUpEditItems((await client.GetAuthorizedStavbyForRightAsync(UserRightEnum.PRILOHY_K_DENIKU_SELECT)).MapAll(StavbaComboBoxModelMapper.Map), true);
                // The type list must be filled before a row is selected, since the selection
                // handler looks the type up among these items.
                typLookUpEdit.SetLookUpEditItems((await client.GetAllTypyPrilohKeStavebnimuDenikuAsync()).MapAll(TypPrilohyKeStavebnimuDenikuComboBoxModelMapper.Map));
            }
            finally
            {
                this.HideLoading();
            }
        }

        /// <summary>
        /// Setting it assigns EditValue, which raises the picker's change handler just as a user
        /// pick does.
        /// </summary>
        public StavbaComboBoxModel Stavba
        {
            get => stavbaLookUpEdit.EditValue as StavbaComboBoxModel;
            set => stavbaLookUpEdit.EditValue = value;
        }

        public StavebniObjektComboBoxModel StavebniDenik
        {
            get => stavebniDenikLookUpEdit.EditValue as StavebniObjektComboBoxModel;
            set => stavebniDenikLookUpEdit.EditValue = value;
        }

        /// <summary>
        /// Null empties the grid; the getter also gives null when the data source holds another
        /// type.
        /// </summary>
        public List<PrilohaKeStavebnimuDenikuGridModel> Items
        {
            get => grid.DataSource as List<PrilohaKeStavebnimuDenikuGridModel>;
            set => grid.DataSource = value;
        }

        public string Nazev
        {
            get => nazevTextEdit.Text;
            set => nazevTextEdit.Text = value;
        }

        public string Popis
        {
            get => popisMemoEdit.Text;
            set => popisMemoEdit.Text = value;
        }

        public TypPrilohyKeStavebnimuDenikuComboBoxModel Typ
        {
            get => typLookUpEdit.EditValue as TypPrilohyKeStavebnimuDenikuComboBoxModel;
            set => typLookUpEdit.EditValue = value;
        }

        public string Soubor
        {
            get => souborTextEdit.Text;
            set => souborTextEdit.Text = value;
        }

        /// <summary>
        /// First selected row, or null when nothing is selected.
        /// </summary>
        private PrilohaKeStavebnimuDenikuGridModel Selected => gridView.GetFirstSelectedItem<PrilohaKeStavebnimuDenikuGridModel>();

        private void stavbaLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // The old diary's rows are cleared at once, so they never show under a different
            // construction.
            Items = null;
            // When the construction is cleared, ?. passes null instead of a list.
            stavebniDenikLookUpEdit.SetLookUpEditItems(Stavba?.Original.StavebniObjekty.MapAll(StavebniObjektComboBoxModelUIMapper.Map), true, false, true);
        }

        private async void stavebniDenikLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            await Reload();
        }

        private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private async Task Reload()
        {
            // With no diary chosen the grid is emptied and the server is not called.
            if (StavebniDenik == null)
            {
                Items = null;
                return;
            }

            this.ShowLoading("Načítání příloh deníku...");
            try
            {
                Items = (await client.GetPrilohyKeStavebnimuDenikuAsync(StavebniDenik.ID)).MapAll(PrilohaKeStavebnimuDenikuGridModelMapper.Map);
            }
            finally
            {
                this.HideLoading();
            }
        }

        // The selected attachment's data fill the editors, ready for a change.
        private void gridView_SelectionChanged(object sender, EventArgs e)
        {
            var selected = Selected;
            // With no selection the editors keep their current text.
            if (selected == null) return;
            Nazev = selected.Nazev;
            Popis = selected.Popis;
            // The match is by ID, because the row holds the API type and not a combo item; with no
            // matching item Typ becomes null.
            Typ = typLookUpEdit.GetLookUpEditItems<TypPrilohyKeStavebnimuDenikuComboBoxModel>().FirstOrDefault(t => t.ID == selected.Original.Typ.ID);
        }

        /// <summary>
        /// Checks diary, then name, then type, and shows only the first failure. Description may be
        /// empty, and the file is checked separately in add.
        /// </summary>
        private bool IsDataValid()
        {
            if (StavebniDenik == null)
            {
                ShowInfo("Vyberte stavební deník");
                return false;
            }
            if (string.IsNullOrWhiteSpace(Nazev))
            {
                ShowInfo("Vyplňte název přílohy");
                return false;
            }
            if (Typ == null)
            {
                ShowInfo("Vyberte typ přílohy");
                return false;
            }
            return true;
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            // using disposes the dialog when the method returns.
            using var dialog = new OpenFileDialog { Title = "Vyberte soubor přílohy" };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            Soubor = dialog.FileName;
            // A name is filled in only when empty: a chosen file ending in plan.pdf gives the name
            // plan.pdf.
            if (string.IsNullOrWhiteSpace(Nazev))
                Nazev = Path.GetFileName(dialog.FileName);
        }

        private async void addButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (!IsDataValid()) return;
            // The path can also be typed by hand, so the file's existence is checked before it is
            // read.
            if (!File.Exists(Soubor))
            {
                ShowInfo("Vyberte soubor přílohy");
                return;
            }

            // The whole file is read into memory as bytes. The insert date is the local current
            // time, and the author is the signed-in user.
            await client.InsertPrilohaKeStavebnimuDenikuAsync(new PrilohaKeStavebnimuDenikuInsertDTO
            {
                Nazev = Nazev,
                Popis = Popis,
                TypID = Typ.ID,
                StavebniObjektID = StavebniDenik.ID,
                DatumVlozeni = DateTime.Now,
                AutorID = authState.User.ID,
                Data = File.ReadAllBytes(Soubor),
            });
            // With the path cleared, a second click without a new file fails the existence check
            // instead of sending the same file again.
            Soubor = "";
            await Reload();
            ShowSuccess("Příloha přidána");
        }

        private async void saveButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = Selected;
            if (selected == null)
            {
                ShowInfo("Vyberte přílohu, jejíž údaje se mají uložit");
                return;
            }
            if (!IsDataValid()) return;

            // Only name, description and type are sent, so the stored file stays unchanged.
            await client.UpdatePrilohaKeStavebnimuDenikuAsync(selected.ID, new PrilohaKeStavebnimuDenikuUpdateDTO { Nazev = Nazev, Popis = Popis, TypID = Typ.ID });
            await Reload();
            ShowSuccess("Příloha upravena");
        }

        private async void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = Selected;
            if (selected == null)
            {
                ShowInfo("Vyberte přílohu ke smazání");
                return;
            }
            // Any answer other than Yes cancels the delete.
            if (ShowYesNoQuestion($"Opravdu smazat přílohu {selected.Nazev}?") != DialogResult.Yes) return;

            await client.DeletePrilohaKeStavebnimuDenikuAsync(selected.ID);
            await Reload();
        }

        private async void openButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = Selected;
            if (selected == null)
            {
                ShowInfo("Vyberte přílohu k otevření");
                return;
            }

            // The attachment is fetched by ID, and its name is used for the temp file that gets
            // opened.
            var priloha = await client.GetPrilohaKeStavebnimuDenikuAsync(selected.ID);
            FileUtils.SaveToTempPathAndOpen(priloha.Nazev, priloha.Data);
        }
    }
}
