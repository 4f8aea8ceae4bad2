/*
 * Shows the machine types of one construction chosen from a lookup. Loading offers only the
 * constructions for which the user has the select right. Choosing one enables add and edit
 * according to the user's insert and update rights, then reloads the grid. Add and edit open a
 * dialog in a window; when that dialog reports Inserted or Updated, the window closes and the grid
 * reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Shared.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju
{
    /// <summary>
    /// Machine types of the construction the user picks; adding and editing follow the user's rights
    /// on that construction.
    /// </summary>
    public partial class TypyStrojuUC : XtraUserControlWithDesignModeFlag
    {
        private readonly RestApiClient client;
        private readonly AuthorizationHelper authHelper;

        public TypyStrojuUC()
        {
            InitializeComponent();
            client = DIContainer.Get<RestApiClient>();
            authHelper = DIContainer.Get<AuthorizationHelper>();
            // An empty list of the rows' type makes the columns the annotations apply to.
            grid.DataSource = new List<TypStrojeGridModel>();
            gridView.ApplyCustomDataAnnotations();
        }

        private StavbaComboBoxModel SelectedStavba => stavbaLookUpEdit.EditValue as StavbaComboBoxModel;

        private async void TypyStrojuUC_Load(object sender, EventArgs e)
        {
            if (designMode)
            {
                return;
            }
            // The lookup offers only constructions on which the user holds TYP_STROJE_SELECT.
            var stavby = (await client.GetAuthorizedStavbyForRightAsync(UserRightEnum.TYP_STROJE_SELECT)).MapAll(StavbaComboBoxModelMapper.Map);
            stavbaLookUpEdit.SetLookUpEditItems(stavby);
            // Both buttons stay disabled until a construction is chosen; the EditValueChanged
            // handler then sets them from the user's rights.
            addButton.Enabled = editButton.Enabled = false;
            // A single construction is selected automatically, which raises EditValueChanged and
            // loads the grid; with none or several, the user must pick one.
            if (stavby.Count == 1)
            {
                stavbaLookUpEdit.EditValue = stavby[0];
            }
        }

        private async void stavbaLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared selection leaves the buttons and the grid as they were.
            if (SelectedStavba == null)
            {
                return;
            }
            addButton.Enabled = HasRightOnStavba(UserRightEnum.TYP_STROJE_INSERT);
            editButton.Enabled = HasRightOnStavba(UserRightEnum.TYP_STROJE_UPDATE);
            await Reload();
        }

        /// <summary>
        /// A right counts for the construction if the user holds it on at least one of its
        /// StavebniObjekty; an empty list gives false.
        /// </summary>
        private bool HasRightOnStavba(UserRightEnum right) => SelectedStavba.Original.StavebniObjekty.Any(so => authHelper.HasRight(right, so.ID));

        private async Task Reload()
        {
            if (SelectedStavba == null)
            {
                ShowInfo("Vyberte stavbu");
                return;
            }
            try
            {
                this.ShowLoading("Prosím, čekejte", "načítají se data ...");
                // Each reload replaces the grid's data source with a freshly mapped list for the
                // selected construction.
                grid.DataSource = (await client.GetAllTypStrojeAsync(SelectedStavba.ID)).MapAll(TypStrojeGridModelMapper.Map);
            }
            finally
            {
                this.HideLoading();
            }
        }

        private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private void addButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (SelectedStavba == null)
            {
                ShowInfo("Vyberte stavbu");
                return;
            }
            // An insert receives the construction ID through the constructor; an edit instead gets
            // the row's ID and no construction.
            var uc = new TypStrojeInsertUpdateUC(SelectedStavba.ID) { Mode = UserControlMode.Insert };
            var window = BasicContainerWindow.Show(uc, "Nový typ stroje", false);
            // A new dialog is created on each click, so this handler is attached once per window
            // and closes only that window.
            uc.Inserted += async (s, a) =>
            {
                window.Close();
                await Reload();
            };
        }

        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Edit depends only on the selected grid row, not on the construction lookup.
            var selected = gridView.GetFirstSelectedItem<TypStrojeGridModel>();
            if (selected == null)
            {
                ShowInfo("Vyberte typ stroje");
                return;
            }
            var uc = new TypStrojeInsertUpdateUC { Mode = UserControlMode.Update, ID = selected.ID };
            var window = BasicContainerWindow.Show(uc, "Úprava typu stroje " + selected.Nazev, false);
            uc.Updated += async (s, a) =>
            {
                window.Close();
                await Reload();
            };
        }
    }
}
