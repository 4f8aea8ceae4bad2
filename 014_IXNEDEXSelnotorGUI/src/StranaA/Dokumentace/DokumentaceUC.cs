/*
 * Lists the documentation attached to one diary's Strana A and opens windows for adding and
 * editing entries. The host must set StavebniObjektID before any button is used, because both the
 * reload and the insert window depend on it. Neither handler refreshes the grid directly. Each one
 * subscribes to the child control's Inserted or Updated event and reloads from the server when
 * that event fires.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using IXNEDEX.Selnotor.RestApi.Client;
using Selnotor.Core.Mapping;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA.Dokumentace
{
    /// <summary>
    /// Záložka "Dokumentace" Strany A: dokumentace stavby vybraného deníku, přidávání a úpravy.
    /// </summary>
    public partial class DokumentaceUC : XtraUserControlWithDesignModeFlag
    {
        private readonly RestApiClient client;

        public DokumentaceUC()
        {
            InitializeComponent();
            client = DIHelpers.DIContainer.Get<RestApiClient>();
        }

        public int StavebniObjektID { get; set; }

        public List<DokumentaceStavbyGridModel> Items
        {
            get => grid.DataSource as List<DokumentaceStavbyGridModel>;
            set => grid.DataSource = value;
        }

        // After an insert or update the list is read again from the diary's Strana A.
        private async Task Reload()
        {
            // The whole list is replaced, so the grid's previous rows and selection are discarded.
            Items = (await client.GetStranaAInfoAsync(StavebniObjektID)).Dokumentace.MapAll(DokumentaceStavbyGridModelMapper.Map);
        }

        private void addButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // InsertBatch keeps the window open for further documents; each insert refreshes the list.
            var uc = new DokumentaceInsertUpdateUC(StavebniObjektID) { Mode = UserControlMode.InsertBatch };
            uc.Inserted += async (s, a) => await Reload();
            BasicContainerWindow.Show(uc, "Přidávání dokumentace stavby", false);
        }

        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            var selected = gridView.GetFirstSelectedItem<DokumentaceStavbyGridModel>();
            if (selected == null)
            {
                ShowInfo("Vyberte dokumentaci k úpravě");
                return;
            }

            // Only the selected row's ID is passed to the edit control.
            var uc = new DokumentaceInsertUpdateUC { Mode = UserControlMode.ReadOnly, ID = selected.ID };
            var window = BasicContainerWindow.Show(uc, $"Úprava dokumentace stavby {selected.Nazev}", false);
            // The handler is attached after Show returns so that it can close that window; an
            // update closes the window first and then refreshes the list.
            uc.Updated += async (s, a) =>
            {
                window.Close();
                await Reload();
            };
        }
    }
}
