/*
 * Edits one machine-type record: a name, an optional parameter text and a category picked in a
 * tree browser. On load the category tree is refilled through the helper, and in Update mode the
 * record with the given ID is then fetched through the REST client and copied into the editors.
 * Saving validates the editors, builds an insert or update DTO, sends it through the client,
 * raises Inserted or Updated and shows a confirmation. Mode (and ID for Update) must be set before
 * the control loads, because InitializeForm reads them only once.
 */
using DevExpress.XtraEditors;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using System;
using System.Threading.Tasks;
using WinForms.TreeStructureBrowser;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju
{
    public partial class TypStrojeInsertUpdateUC : XtraUserControlWithDesignModeFlag
    {
        /// <summary>
        /// Both dependencies are taken from the DI container in the parameterless constructor,
        /// which the other constructor chains to.
        /// </summary>
        private readonly RestApiClient client;
        private readonly KategorieTypuStrojuTreeBrowserUCHelper helper;
        /// <summary>
        /// Written only at the end of ApplyMode, so a rejected mode leaves the previous value in
        /// place.
        /// </summary>
        private UserControlMode _mode;

        public TypStrojeInsertUpdateUC()
        {
            InitializeComponent();

            client = DIHelpers.DIContainer.Get<RestApiClient>();
            helper = DIHelpers.DIContainer.Get<KategorieTypuStrojuTreeBrowserUCHelper>();
        }

        /// <summary>
        /// StavbaID is sent only in the insert DTO; with the parameterless constructor it stays 0.
        /// </summary>
        public TypStrojeInsertUpdateUC(int stavbaID) : this()
        {
            StavbaID = stavbaID;
        }

        public event EventHandler Inserted;
        public event EventHandler Updated;

        public int? ID { get; set; }
        public UserControlMode Mode {
            get => _mode;
            set => ApplyMode(value);
        }

        /// <summary>
        /// Update starts with saving disabled; InitializeForm enables it only after the record has
        /// loaded. Any mode other than Insert or Update throws before _mode changes.
        /// </summary>
        private void ApplyMode(UserControlMode mode)
        {
            switch (mode)
            {
                case UserControlMode.Insert:
                    saveButton.Enabled = true;
                    break;

                case UserControlMode.Update:
                    saveButton.Enabled = false;
                    break;

                default:
                    throw new ArgumentOutOfRangeException($"{GetType().Name} does not support user control mode {mode}");
            }

            _mode = mode;
        }

        #region Properties

        // pokud je mode == Insert, pak potřebujeme mít znalost o StavbaID, ke které se typ stroje přidá
        private int StavbaID { get; set; }
        /// <summary>
        /// These wrappers read and write the editors directly, so validation and the DTOs always
        /// see the current contents of the editors.
        /// </summary>
        private string Nazev
        {
            get => nazevTextEdit.Text;
            set => nazevTextEdit.Text = value;
        }
        private string Popis
        {
            get => popisMemoEdit.Text;
            set => popisMemoEdit.Text = value;
        }

        private int? KategorieID
        {
            get => treeBrowserUC.SelectedID;
            set => treeBrowserUC.SelectedID = value;
        }

        #endregion Properties

        #region Initialization

        private async void TypStrojeInsertUC_Load(object sender, EventArgs e)
        {
            await InitializeForm();
        }

        private async Task InitializeForm()
        {
            await helper.ReloadKategorieTypuStroje(this, treeBrowserUC);

            if (Mode == UserControlMode.Update)
            {
                // An Update-mode control without an ID fails here, after the tree has loaded but
                // before the loading panel is shown.
                if (!ID.HasValue) throw new InvalidOperationException();

                //v rezimu update se data vysledku nactou a umozni se tlacitko ulozit
                try
                {
                    LoadingPanel.ControlExtensions.ShowLoading(this, "Prosím, čekejte", "načítají se data ...", 180, 64, true);
                    await LoadFrom(ID.Value);
                    saveButton.Enabled = true;
                }
                finally
                {
                    LoadingPanel.ControlExtensions.HideLoading(this);
                }
            }
        }

        #endregion

        #region Selection event handling
        private async void treeBrowserUC_ReloadButtonClicked(object sender, EventArgs e)
        {
            await helper.ReloadKategorieTypuStroje(this, treeBrowserUC);
        }
        #endregion

        #region Loading data

        private async Task LoadFrom(int ID)
        {
            var data = await client.GetTypStrojeAsync(ID);
            LoadFromData(data);
        }

        private void LoadFromData(API.Models.PracovniSkupiny.Mechanizace.TypStroje data)
        {
            Nazev = data.Nazev;
            Popis = data.Popis;
            // Setting the tree's SelectedID marks the record's category in the tree that was
            // loaded just before.
            KategorieID = data.Kategorie.ID;
        }

        #endregion Loading data

        #region Data validation

        /// <summary>
        /// Checks run in order and the first failure shows one message and stops. For example, a
        /// 201-character name gives a warning quoting 200 and 201, and no later check runs. The
        /// parameter text may be empty; only its length is checked.
        /// </summary>
        private bool IsDataValid()
        {
            if (string.IsNullOrWhiteSpace(Nazev))
            {
                ShowWarning("Prosím, vyplňte název modelu");
                return false;
            }

            if (Nazev.Length > NazevMaxLength)
            {
                ShowWarning(
                    $"Název modelu je příliš dlouhý. Maximální délka je {NazevMaxLength} znaků. " +
                    $"Vaše délka je {Nazev.Length} znaků.");
                return false;
            }

            if (Popis.Length > PopisMaxLength)
            {
                ShowWarning(
                    $"Popis je příliš dlouhý. Maximální délka je {PopisMaxLength} znaků. " +
                    $"Vaše délka je {Popis.Length} znaků.");
                return false;
            }

            if (!KategorieID.HasValue)
            {
                ShowInfo("Vyberte kategorii typu stroje.");
                return false;
            }

            return true;
        }

        #endregion Data validation

        #region Save

        /// <summary>
        /// Mode is read at click time, so changing it after load switches between insert and
        /// update.
        /// </summary>
        private async void saveButton_Click(object sender, EventArgs e)
        {
            switch (Mode)
            {
                case UserControlMode.Insert:
                    await TryInsert();
                    break;

                case UserControlMode.Update:
                    await TryUpdate();
                    break;
                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private async Task TryInsert()
        {
            // IsDataValid has already confirmed that KategorieID is set, so reading
            // KategorieID.Value below does not throw.
            if (!IsDataValid()) return;

            var insertDTO = new TypStrojeInsertDTO()
            {
                Nazev = Nazev,
                Popis = Popis,
                StavbaID = StavbaID,
                KategorieTypuStrojeID = KategorieID.Value,
            };

            // The button stays disabled while the request runs; finally re-enables it and hides
            // the panel even when the call throws, and the exception then leaves this async void
            // handler.
            try
            {
                saveButton.Enabled = false;
                this.ShowLoading("Ukládání...");

                await client.InsertTypStrojeAsync(insertDTO);
                Inserted?.Invoke(this, EventArgs.Empty);

                ShowInfo($"Typ stroje přidán do systému");
            }
            finally
            {
                this.HideLoading();
                saveButton.Enabled = true;
            }
        }

        private async Task TryUpdate()
        {
            if (!IsDataValid()) return;

            var updateDTO = new TypStrojeUpdateDTO()
            {
                Nazev = Nazev,
                Popis = Popis,
                KategorieTypuStrojeID = KategorieID.Value
            };

            try
            {
                saveButton.Enabled = false;
                this.ShowLoading("Ukládání...");

                // ID is read again here; InitializeForm checked it only at load, so a later change
                // to ID targets another record.
                await client.UpdateTypStrojeAsync(ID.Value, updateDTO);
                Updated?.Invoke(this, EventArgs.Empty);

                ShowInfo("Typ stroje uložen");
            }
            finally
            {
                this.HideLoading();
                saveButton.Enabled = true;
            }
        }
        #endregion Save

        #region Constants

        /// <summary>
        /// IsDataValid compares the editors' string lengths against these limits.
        /// </summary>
        private const int NazevMaxLength = 200;
        private const int PopisMaxLength = 500;

        #endregion Constants
    }
}
