/*
 * Reloads a tree browser with all top-level machine-type categories fetched through the REST
 * client, each mapped with the mapper's MapSingleFull. While the fetch runs, a loading overlay is
 * shown and the reload button is disabled. The finally block re-enables the button and hides the
 * overlay even when the request or the mapping throws.
 */
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Core.Mapping;
using WinForms.TreeStructureBrowser;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace
{
    public class KategorieTypuStrojuTreeBrowserUCHelper
    {
        readonly RestApiClient client;
        readonly KategorieTypuStroju.KategorieTypuStrojeTreeBrowserModelMapper mapper;

        public KategorieTypuStrojuTreeBrowserUCHelper(RestApiClient client, KategorieTypuStroju.KategorieTypuStrojeTreeBrowserModelMapper mapper)
        {
            this.client = client;
            this.mapper = mapper;
        }

        public async Task ReloadKategorieTypuStroje(UserControl userControl, TreeBrowserUC treeBrowserUC)
        {
            try
            {
                userControl.ShowLoading("Prosím, čekejte", "načítají se data ...");
                treeBrowserUC.ReloadButtonEnabled = false;

                var items = (await client.GetAllTopLevelKategorieTypuStrojuAsync())
                    .MapAll(mapper.MapSingleFull);

                // The selection is read before SetItems replaces the items and is then assigned
                // back, so the browser is asked to select it again after the reload.
                var selected = treeBrowserUC.Selected;
                treeBrowserUC.SetItems(items);
                treeBrowserUC.Selected = selected;
            }
            finally
            {
                treeBrowserUC.ReloadButtonEnabled = true;
                userControl.HideLoading();
            }
        }
    }
}
