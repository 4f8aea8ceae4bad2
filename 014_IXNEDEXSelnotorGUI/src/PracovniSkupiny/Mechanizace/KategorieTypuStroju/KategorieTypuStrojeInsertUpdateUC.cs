/*
 * Edits one machine-type category, its name and its parent, inside a dialog. On load the helper
 * fills the tree browser; in Update mode the control selects the edited category, reads its name
 * and parent from it, and then selects that parent instead. Saving sends an insert or update
 * request whose parent is whatever node is selected in the tree at that moment, then raises
 * Inserted or Updated. The owner sets Mode, ID and, for inserts, ParentIDToBeSelected before the
 * control loads.
 */
using System;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.KategorieTypuStroju
{
    /// <summary>
    /// Name and parent of a machine-type category (Insert, Update). No parent selected means a
    /// top-level category.
    /// </summary>
    public partial class KategorieTypuStrojeInsertUpdateUC : XtraUserControlWithDesignModeFlag
    {
        private readonly RestApiClient client;
        private readonly KategorieTypuStrojuTreeBrowserUCHelper helper;

        public KategorieTypuStrojeInsertUpdateUC()
        {
            InitializeComponent();
            client = DIHelpers.DIContainer.Get<RestApiClient>();
            helper = DIHelpers.DIContainer.Get<KategorieTypuStrojuTreeBrowserUCHelper>();
        }

        public event EventHandler Inserted;
        public event EventHandler Updated;

        public UserControlMode Mode { get; set; }

        /// <summary>
        /// The edited category (Update mode).
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// In Insert mode this is the parent preselected after loading; in Update mode loading
        /// overwrites it with the edited category's own parent.
        /// </summary>
        public int? ParentIDToBeSelected { get; set; }

        private string Nazev
        {
            get => nazevTextEdit.Text;
            set => nazevTextEdit.Text = value;
        }

        private async void KategorieTypuStrojeInsertUpdateUC_Load(object sender, EventArgs e)
        {
            if (designMode)
            {
                return;
            }
            await helper.ReloadKategorieTypuStroje(this, treeBrowserUC);
            if (Mode == UserControlMode.Update)
            {
                // Selecting the edited category is how it is looked up in the loaded tree; if the
                // ID is not in the tree, Selected is null and loading throws.
                treeBrowserUC.SelectedID = ID;
                var edited = treeBrowserUC.Selected ?? throw new InvalidOperationException($"Kategorie ID {ID} nenalezena");
                Nazev = edited.Name;
                ParentIDToBeSelected = edited.ParentID;
            }
            // This replaces the edited category's selection with its parent, so a save without
            // changes sends the same parent back; null leaves nothing selected, which saves as
            // top-level.
            treeBrowserUC.SelectedID = ParentIDToBeSelected;
            // Enabling save is the last step, after the tree and the selection are in place.
            saveButton.Enabled = true;
        }

        private async void treeBrowserUC_ReloadButtonClicked(object sender, EventArgs e)
        {
            await helper.ReloadKategorieTypuStroje(this, treeBrowserUC);
        }

        private async void saveButton_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only name stops here before any request is made.
            if (string.IsNullOrWhiteSpace(Nazev))
            {
                ShowWarning("Prosím, vyplňte název kategorie");
                return;
            }
            try
            {
                // The button stays disabled while the request runs; the finally block hides the
                // panel and re-enables it even when the call throws.
                saveButton.Enabled = false;
                this.ShowLoading("Ukládání...");
                if (Mode == UserControlMode.Update)
                {
                    await client.UpdateKategorieTypuStrojeAsync(ID, new KategorieTypuStrojeUpdateDTO { Nazev = Nazev, ParentID = treeBrowserUC.SelectedID });
                    // The events fire only after the request has completed without an exception.
                    Updated?.Invoke(this, EventArgs.Empty);
                }
                else
                {
                    await client.InsertKategorieTypuStrojeAsync(new KategorieTypuStrojeInsertDTO { Nazev = Nazev, ParentID = treeBrowserUC.SelectedID });
                    Inserted?.Invoke(this, EventArgs.Empty);
                }
            }
            finally
            {
                this.HideLoading();
                saveButton.Enabled = true;
            }
        }
    }
}
