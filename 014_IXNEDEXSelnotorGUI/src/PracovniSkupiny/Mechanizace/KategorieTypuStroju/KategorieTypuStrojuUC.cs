/*
 * Shows machine type categories as a tree and offers toolbar buttons to reload, add, edit and
 * delete them. On load it sets the buttons from the user's global rights and fills the tree from
 * the REST client, mapping each category into a tree browser model. Add and edit open an
 * insert/update control in a window and reload the tree once that control reports success. Delete
 * calls the server directly and then reloads. Selection changes re-evaluate edit and delete
 * against both the selection and the rights.
 */
using DevExpress.XtraBars;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Core.Mapping;
using Selnotor.TreeStructures.Extensions;
using WinForms.TreeStructureBrowser;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.KategorieTypuStroju
{
    public partial class KategorieTypuStrojuUC : WinForms.Utils.XtraUserControlWithDesignModeFlag
    {
        private readonly AuthState authState;
        private readonly RestApiClient client;
        private readonly GlobalAuthorizationService globalAuthorizationService;
        private readonly KategorieTypuStrojeTreeBrowserModelMapper mapper;

        public KategorieTypuStrojuUC()
        {
            InitializeComponent();

            // Dependencies are resolved from DIContainer rather than passed in, so the control
            // keeps a parameterless constructor.
            client = DIContainer.Get<RestApiClient>();
            authState = DIContainer.Get<AuthState>();
            mapper = DIContainer.Get<KategorieTypuStrojeTreeBrowserModelMapper>();
            globalAuthorizationService = DIContainer.Get<GlobalAuthorizationService>();
        }

        private async void KategorieTypuStrojeUC_Load(object? sender, EventArgs e)
        {
            // In the designer no rights are checked and nothing is loaded from the server.
            if (designMode)
            {
                return;
            }

            Authorize();

            await Reload();
        }

        private void Authorize()
        {
            // Edit and delete set here ignore the selection, but
            // treeBrowserUC_SelectedObjectChanged later requires both a selected node and the
            // right.
            addButton.Enabled = false;
            editButton.Enabled = false;
            deleteButton.Enabled = false;

            addButton.Enabled = globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.KategorieTypuStrojeInsert);
            editButton.Enabled = globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.KategorieTypuStrojeUpdate);
            deleteButton.Enabled = globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.KategorieTypuStrojeDelete);
        }

        private async Task Reload()
        {
            try
            {
                // The loading panel and the disabled reload buttons are undone in finally even if
                // the request or mapping throws, though the exception still reaches the caller.
                this.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);

                reloadButton.Enabled = false;
                treeBrowserUC.ReloadButtonEnabled = false;

                var list = await client.GetAllTopLevelKategorieTypuStrojuAsync();

                var items = list.MapAll<IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.KategorieTypuStroje, KategorieTypuStrojeTreeBrowserModel>(mapper.MapSingleFull);

                // The selection is captured before SetItems and assigned back afterwards, so
                // replacing the items does not by itself discard what the user had selected.
                var selected = treeBrowserUC.Selected;

                treeBrowserUC.SetItems(items);

                treeBrowserUC.Selected = selected;

                // An empty result still replaces the tree, then shows a hint to add categories.
                if (items.Count == 0)
                {
                    ShowInfo("V systému zatím nejsou zadané žádné kategorie mechanizace. Nějaké přidejte.");
                }
            }
            finally
            {
                reloadButton.Enabled = true;
                treeBrowserUC.ReloadButtonEnabled = true;

                this.HideLoading();
            }
        }

        private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private void insertButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no selection, ParentIDToBeSelected is null.
            TreeStructureBrowserModel? selected = treeBrowserUC.Selected;

            KategorieTypuStrojeInsertUpdateUC control = new()
            {
                Mode = WinForms.Utils.UserControlMode.Insert,
                ParentIDToBeSelected = selected?.ID,
            };

            BasicContainerWindow window = BasicContainerWindow.Show(control, "Vkládání nové kategorie", false);

            // The window is closed and the tree reloaded only when the control raises Inserted;
            // closing the window any other way leaves the tree as it was.
            control.Inserted +=
                async (s, args) =>
                {
                    window.Close();

                    await Reload();
                };
        }

        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeStructureBrowserModel? selected = treeBrowserUC.Selected;

            if (selected == null)
            {
                ShowInfo("Vyberte položku");
                return;
            }

            KategorieTypuStrojeInsertUpdateUC control = new()
            {
                Mode = WinForms.Utils.UserControlMode.Update,
                ID = selected.ID,
            };

            BasicContainerWindow window = BasicContainerWindow.Show(control, "Úprava kategorie " + selected.Name, false);

            // As with insert, only the Updated event closes the window and reloads.
            control.Updated +=
                async (s, args) =>
                {
                    window.Close();

                    await Reload();
                };
        }

        private async void deleteButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            TreeStructureBrowserModel? selected = treeBrowserUC.Selected;

            if (selected == null)
            {
                ShowInfo("Vyberte položku");
                return;
            }

            // A category with children cannot be deleted. The reported count is the subtree size
            // minus the node itself: a node with two children and one grandchild gives 4 − 1 = 3.
            if (selected.Children.Count > 0)
            {
                ShowInfo($"Kategorii typu stroje {selected.Name} nelze smazat, protože obsahuje {selected.GetSubtreeAsList().Count - 1} subkategorií.");
                return;
            }

            if (ShowYesNoQuestion("Opravdu smazat kategorii typu stroje " + selected.Name + "?", "Upozornění") != DialogResult.Yes)
            {
                return;
            }

            try
            {
                // Reload runs inside this try, so if the delete call throws, the success message
                // and the reload are skipped.
                deleteButton.Enabled = false;

                this.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);

                await client.DeleteKategorieTypuStrojeAsync(selected.ID);

                ShowSuccess("Kategorie typu stroje " + selected.Name + " smazána");

                await Reload();
            }
            finally
            {
                this.HideLoading();

                deleteButton.Enabled = true;
            }
        }

        private void treeBrowserUC_SelectedObjectChanged(object? sender, TreeSelectorEventArgs e)
        {
            // Edit and delete stay off while nothing is selected, even for users who hold the
            // right.
            editButton.Enabled = e.Selected != null && globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.KategorieTypuStrojeUpdate);
            deleteButton.Enabled = e.Selected != null && globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.KategorieTypuStrojeDelete);
        }
    }
}
