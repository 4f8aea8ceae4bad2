/*
 * Shows the work groups of one construction in a grid, fetched through the REST client for
 * StavbaID, with every ID in HiddenPracovniSkupinyIDs dropped before mapping to rows. Load
 * branches on Mode, so Mode (and in Choose mode also StavbaID and HiddenPracovniSkupinyIDs) must
 * be set before the control loads. Otherwise the construction picker drives everything: picking
 * one sets StavbaID, enables the buttons from the user's rights and reloads. Add and edit open an
 * insert/update control in a window whose Inserted and Updated events close that window and
 * reload. In Choose mode the caller waits for ConfirmButtonClicked and then reads Result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using DevExpress.XtraBars;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.GridHelpers.Extensions;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny
{
    /// <summary>
    /// Work groups of a construction. ByUserRights: the user picks the construction and manages its
    /// groups as the rights allow. Choose: the groups of StavbaID are offered for selection.
    /// </summary>
    public partial class PracovniSkupinyUC : XtraUserControlWithDesignModeFlag
    {
        /// <summary>
        /// Source of the construction list and of the groups.
        /// </summary>
        private readonly RestApiClient client;
        /// <summary>
        /// Answers per construction object whether the user holds a right.
        /// </summary>
        private readonly AuthorizationHelper authHelper;
        private UserControlMode _mode;

        public PracovniSkupinyUC()
        {
            InitializeComponent();
            client = DIContainer.Get<RestApiClient>();
            authHelper = DIContainer.Get<AuthorizationHelper>();
            // An empty list of the rows' type makes the columns the annotations apply to.
            grid.DataSource = new List<PracovniSkupinaGridModel>();
            gridView.ApplyCustomDataAnnotations();
        }

        public event EventHandler ConfirmButtonClicked;

        public UserControlMode Mode
        {
            get => _mode;
            // Only changes visibility and never reloads: picker, add and edit are hidden in Choose
            // mode, and the confirm button is shown only there.
            set
            {
                var choose = value == UserControlMode.Choose;
                stavbaLookUpEdit.SetVisible(!choose);
                addButton.SetVisible(!choose);
                editButton.SetVisible(!choose);
                confirmButton.Visible = choose;
                _mode = value;
            }
        }

        /// <summary>
        /// Zero means no construction yet; Reload then prompts instead of calling the server.
        /// </summary>
        public int StavbaID { get; set; }

        /// <summary>
        /// Groups left out of the list in Choose mode (e.g. those already chosen).
        /// </summary>
        public List<int> HiddenPracovniSkupinyIDs { get; set; } = [];

        /// <summary>
        /// Read from the grid on every access, so it gives the selection at the moment of the call,
        /// not at confirmation.
        /// </summary>
        public List<PracovniSkupinaGridModel> Result => gridView.GetSelectedItems<PracovniSkupinaGridModel>();

        private StavbaComboBoxModel SelectedStavba => stavbaLookUpEdit.EditValue as StavbaComboBoxModel;

        private async void PracovniSkupinyUC_Load(object sender, EventArgs e)
        {
            if (designMode)
            {
                return;
            }
            // The construction list is skipped here; the groups come from the StavbaID the caller
            // set.
            if (Mode == UserControlMode.Choose)
            {
                await Reload();
                return;
            }
            var stavby = (await client.GetAuthorizedStavbyForRightAsync(UserRightEnum.PRACOVNI_SKUPINY_SELECT)).MapAll(StavbaComboBoxModelMapper.Map);
            stavbaLookUpEdit.SetLookUpEditItems(stavby);
            // Disabled until a construction is picked, because rights are judged against the
            // chosen construction's objects.
            addButton.Enabled = editButton.Enabled = false;
            // A single construction is chosen at once, which loads its groups.
            if (stavby.Count == 1)
            {
                stavbaLookUpEdit.EditValue = stavby[0];
            }
        }

        private async void stavbaLookUpEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A cleared picker leaves StavbaID, the buttons and the grid as they were.
            if (SelectedStavba == null)
            {
                return;
            }
            StavbaID = SelectedStavba.ID;
            addButton.Enabled = HasRightOnStavba(UserRightEnum.PRACOVNI_SKUPINA_INSERT);
            // Holding any one of the three update rights enables edit.
            editButton.Enabled = HasRightOnStavba(UserRightEnum.PRACOVNI_SKUPINA_UPDATE_BASIC_INFO) || HasRightOnStavba(UserRightEnum.PRACOVNI_SKUPINA_UPDATE_OSOB)
                || HasRightOnStavba(UserRightEnum.PRACOVNI_SKUPINA_UPDATE_MECHANIZACE);
            await Reload();
        }

        /// <summary>
        /// True when the right is held on at least one object of the selected construction, so a
        /// construction with no objects gives false. Example: objects 5 and 7 with the right only
        /// on 7 gives true. SelectedStavba must not be null.
        /// </summary>
        private bool HasRightOnStavba(UserRightEnum right) => SelectedStavba.Original.StavebniObjekty.Any(so => authHelper.HasRight(right, so.ID));

        private async Task Reload()
        {
            if (StavbaID == 0)
            {
                ShowInfo("Vyberte stavbu");
                return;
            }
            try
            {
                this.ShowLoading("Prosím, čekejte", "načítají se data ...");
                // Hidden IDs are removed before mapping: if the server returns groups 1, 2 and 3
                // and the hidden list is [2], the grid shows 1 and 3.
                grid.DataSource = (await client.GetAllPracovniSkupinyAsync(StavbaID))
                    .Where(item => !HiddenPracovniSkupinyIDs.Contains(item.ID)).ToList()
                    .MapAll(PracovniSkupinaGridModelMapper.Map);
            }
            finally
            {
                // Runs even when the request throws, so the loading panel never stays up; the
                // exception still reaches the calling handler.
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
            // The construction is required because Open reads SelectedStavba.Nazev.
            Open(new PracovniSkupinaInsertUpdateUC { Mode = UserControlMode.Insert }, "Nová pracovní skupina");
        }

        private void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With several rows selected, only the first is edited.
            var selected = gridView.GetFirstSelectedItem<PracovniSkupinaGridModel>();
            if (selected == null)
            {
                ShowInfo("Vyberte pracovní skupinu");
                return;
            }
            Open(new PracovniSkupinaInsertUpdateUC { Mode = UserControlMode.Edit, ID = selected.ID }, "Úprava pracovní skupiny " + selected.Nazev);
        }

        /// <summary>
        /// The window closes and the list reloads once the group is saved.
        /// </summary>
        private void Open(PracovniSkupinaInsertUpdateUC uc, string title)
        {
            // Each call makes a new child control and a new handler, so handlers never pile up on
            // one instance.
            uc.StavbaID = StavbaID;
            uc.StavbaNazev = SelectedStavba.Nazev;
            var window = BasicContainerWindow.Show(uc, title);
            // One handler serves both insert and update; the window is closed before the list
            // reloads.
            EventHandler saved = async (s, a) =>
            {
                window.Close();
                await Reload();
            };
            uc.Inserted += saved;
            uc.Updated += saved;
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            // An empty selection shows a prompt and raises no event.
            if (Result.Count == 0)
            {
                ShowInfo("Vyberte pracovní skupiny");
                return;
            }
            ConfirmButtonClicked?.Invoke(this, EventArgs.Empty);
        }
    }
}
