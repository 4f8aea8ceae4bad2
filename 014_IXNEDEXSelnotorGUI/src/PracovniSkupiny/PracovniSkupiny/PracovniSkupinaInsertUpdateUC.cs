/*
 * Creates or edits one PracovniSkupina of a Stavba through RestApiClient, with child grids for its
 * Osoby and Mechanizace. On Load, InitializeForm fills the Firma and Typ lookups, then in Edit
 * mode loads the record through LoadFrom and LoadFromData and keeps it as Original. The save
 * button checks the inputs, then either sends everything in one insert call or, in Edit mode,
 * sends up to three separate updates (basic info, osoby, mechanizace), each only when something
 * changed. Callers must set StavbaID, StavbaNazev, ID and Mode before the Load event, because
 * InitializeForm reads them only then. In Insert mode, changing the Typ goes through
 * typLookUpEdit_EditValueChanging, which can refuse the change and also shows or hides the
 * mechanizace panel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace.In;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici.In;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models;
using IXNEDEX.Selnotor.GUI.Shared.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny.In;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.Mappers;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using LoadingPanel;
using WinForms.GridHelpers.RowWithStatus;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny;

public partial class PracovniSkupinaInsertUpdateUC : XtraUserControlWithDesignModeFlag
{
    /// <summary>
    /// Taken from the DI container in the constructor and used for every load and save call below.
    /// </summary>
    readonly RestApiClient client;

    /// <summary>
    /// Row status colouring, tooltips and indicator icons are switched on in both child grids so
    /// that New, Modified and ToBeRemoved rows can be told apart; SaveOsoby and SaveMechanizace
    /// pick rows by these statuses.
    /// </summary>
    public PracovniSkupinaInsertUpdateUC()
    {
        InitializeComponent();
        client = DIHelpers.DIContainer.Get<RestApiClient>();
        mechanizaceUC.UseRowStatusColorAndFont = true;
        mechanizaceUC.UseRowStatusIconTooltip = true;
        mechanizaceUC.UseRowStatusRowIndicatorIcon = true;
        osobyUC.UseRowStatusColorAndFont = true;
        osobyUC.UseRowStatusIconTooltip = true;
        osobyUC.UseRowStatusRowIndicatorIcon = true;
    }

    /// <summary>
    /// Read only in InitializeForm, which copies it into the disabled stavbaTextEdit.
    /// </summary>
    public string StavbaNazev
    {
        get;
        set;
    }

    /// <summary>
    /// Passed to both child controls in InitializeForm and sent as StavbaID in the insert DTO.
    /// </summary>
    public int StavbaID
    {
        get;
        set;
    }

    /// <summary>
    /// ID of Pracovní skupina (existing), or null (inserting).
    /// </summary>
    public int? ID
    {
        get;
        set;
    }
    /// <summary>
    /// Inserted is raised only after the insert call succeeds; Updated is raised only when at least
    /// one of the three update parts was actually sent.
    /// </summary>
    public event EventHandler Inserted;
    public event EventHandler Updated;

    /// <summary>
    /// The record loaded from the server in Edit mode, and null in Insert mode. SaveBasicInfo
    /// compares the form against it and writes the saved Nazev and Firma ID back into it, so a
    /// second click with no new edits sends nothing.
    /// </summary>
    PracovniSkupina Original { get; set; }
    public string Nazev
    {
        get => nazevTextEdit.Text;
        set => nazevTextEdit.Text = value;
    }

    public FirmaComboboxModel Firma
    {
        // saveButton_Click treats a null result as no Firma chosen.
        get => (FirmaComboboxModel)firmaLookUpEdit.GetSelectedItem<FirmaComboboxModel>();
        set => firmaLookUpEdit.EditValue = value;
    }

    public List<FirmaComboboxModel> FirmaItems
    {
        get => firmaLookUpEdit.GetLookUpEditItems<FirmaComboboxModel>();
        set => firmaLookUpEdit.SetLookUpEditItems(value, true, false);
    }

    public TypPracovniSkupinyComboboxModel Typ
    {
        get => (TypPracovniSkupinyComboboxModel)typLookUpEdit.GetSelectedItem<TypPracovniSkupinyComboboxModel>();
        set => typLookUpEdit.EditValue = value;
    }

    public List<TypPracovniSkupinyComboboxModel> TypItems
    {
        get => typLookUpEdit.GetLookUpEditItems<TypPracovniSkupinyComboboxModel>();
        set => typLookUpEdit.SetLookUpEditItems(value, true, true);
    }

    /// <summary>
    /// Osoby and Mechanizace pass straight through to the child controls' Items, so assigning a new
    /// list replaces the grid contents.
    /// </summary>
    public BindingList<OsobaVPracovniSkupineGridModel> Osoby
    {
        get => osobyUC.Items;
        set => osobyUC.Items = value;
    }

    public BindingList<TypStrojeVPracovniSkupineGridModel> Mechanizace
    {
        get => mechanizaceUC.Items;
        set => mechanizaceUC.Items = value;
    }

    UserControlMode _mode;
    /// <summary>
    /// The setter goes through ApplyMode, which throws for any mode other than Insert or Edit
    /// before _mode is stored, so the previous mode stays in place.
    /// </summary>
    public UserControlMode Mode
    {
        get => _mode;
        set => ApplyMode(value);
    }

    void ApplyMode(UserControlMode mode)
    {
        switch (mode)
        {
            case UserControlMode.Insert:
                saveButton.Enabled = true;
                break;
            case UserControlMode.Edit:
                // In Edit mode the button stays disabled until LoadFrom has fetched the record,
                // because SaveBasicInfo needs Original.
                saveButton.Enabled = false;
                break;
            default:
                throw new ArgumentOutOfRangeException($"{GetType().Name} does not support user control mode {mode}");
        }
        this._mode = mode;
    }

    /// <summary>
    /// async void handler with no catch, so exceptions from InitializeForm, such as a missing ID in
    /// Edit mode, are not handled here.
    /// </summary>
    async void PracovniSkupinaInsertUC_Load(object sender, EventArgs e)
    {
        await InitializeForm();
    }

    async Task InitializeForm()
    {
        // Save is kept disabled while the lookups load; the Mode switch below enables it again.
        saveButton.Enabled = false;
        stavbaTextEdit.Text = StavbaNazev;
        osobyUC.StavbaID = StavbaID;
        osobyUC.PracovniSkupinaID = ID;
        mechanizaceUC.StavbaID = StavbaID;
        mechanizaceUC.PracovniSkupinaID = ID;
        // The mechanizace panel starts hidden. It is shown later by LoadFromData in Edit mode, or
        // by the Typ change handler in Insert mode.
        SetMechanizace(false);
        // A group without an ID has no saved rows, so the revert-deleted button is turned off in
        // both grids.
        if (!ID.HasValue) {
            osobyUC.RevertDeletedStatusButtonEnabled = false;
            mechanizaceUC.RevertDeletedStatusButtonEnabled = false;
        }

        try
        {
            // Both lookup lists must be filled before LoadFrom runs, because LoadFromData looks up
            // Typ and Firma by ID in these lists. The finally block hides the loading panel even
            // if a call throws.
            this.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);
            FirmaItems = (await client.GetAllFirmyAsync()).MapAll(FirmaComboboxModelMapper.Map);
            TypItems = (await client.GetAllTypPracovniSkupinyAsync()).MapAll(TypPracovniSkupinyComboboxModelMapper.Map);
        }
        finally
        {
            this.HideLoading();
        }

        switch (Mode)
        {
            case UserControlMode.Insert:
                saveButton.Enabled = true;
                break;
            case UserControlMode.Edit:
                if (!ID.HasValue)
                {
                    throw new InvalidOperationException("ID must be filled in Edit mode");
                }

                // Typ is locked in Edit mode. SaveBasicInfo does not check for a Typ change, and
                // the Typ change handler does nothing outside Insert mode.
                typLookUpEdit.Enabled = false;
                await LoadFrom(ID.Value);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    async Task LoadFrom(int ID)
    {
        try
        {
            this.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);
            // The button is enabled only after the record is applied; if the fetch throws, it
            // stays disabled.
            LoadFromData(await client.GetPracovniSkupinaAsync(ID));
            saveButton.Enabled = true;
        }
        finally
        {
            this.HideLoading();
        }
    }

    void LoadFromData(PracovniSkupina data)
    {
        Nazev = data.Nazev;
        // Typ and Firma are set to items from the already loaded lookup lists. Original is stored
        // before the child grids get fresh BindingLists mapped from the server data.
        Typ = TypItems.FindByID(data.Typ.ID);
        Firma = FirmaItems.FindByID(data.Firma.ID);
        SetMechanizace(data.Typ.ObsahujeMechanizaci);
        Original = data;
        Osoby = new BindingList<OsobaVPracovniSkupineGridModel>(data.Osoby.MapAll(OsobaVPracovniSkupineGridModelMapper.Map));
        Mechanizace = new BindingList<TypStrojeVPracovniSkupineGridModel>(data.Mechanizace.MapAll(TypStrojeVPracovniSkupineGridModelMapper.Map));
    }

    /// <summary>
    /// true splits the two percent columns 50/50 and shows the mechanizace group. false gives the
    /// osoby column 100, sets the other column to 0 and hides the group. The layout is suspended
    /// and resumed so both width changes are applied together.
    /// </summary>
    void SetMechanizace(bool mechanizace) {
        if (mechanizace) {
            osobyMechanizaceTableLayoutPanel.SuspendLayout();
            osobyMechanizaceTableLayoutPanel.ColumnStyles[0].Width = 50;
            osobyMechanizaceTableLayoutPanel.ColumnStyles[1].Width = 50;
            mechanizaceGroupControl.Visible = true;
            osobyMechanizaceTableLayoutPanel.ResumeLayout();
        }
        if (!mechanizace) {
            osobyMechanizaceTableLayoutPanel.SuspendLayout();
            osobyMechanizaceTableLayoutPanel.ColumnStyles[0].Width = 100;
            osobyMechanizaceTableLayoutPanel.ColumnStyles[1].Width = 0;
            mechanizaceGroupControl.Visible = false;
            osobyMechanizaceTableLayoutPanel.ResumeLayout();
        }
    }

    async void saveButton_Click(object sender, EventArgs e)
    {
        // The checks run in order and the first failure shows a message and stops. For example, a
        // Typ with ObsahujeMechanizaci false and 2 mechanizace rows is refused before any server
        // call.
        if (string.IsNullOrEmpty(Nazev)) {
			ShowInfo("Vyplňte název");
            return;
        }
        if (Firma == null) {
			ShowInfo("Zvolte firmu");
            return;
        }
        if (Typ == null) {
			ShowInfo("Zvolte typ pracovní skupiny");
            return;
        }
        if (!Typ.Original.ObsahujeMechanizaci && Mechanizace.Count > 0) {
            ShowInfo($"Typ pracovní skupiny {Typ.Original.Nazev} nepovoluje vkládat mechanizaci.");
            return;
        }

        // Modes other than Insert and Edit do nothing here; ApplyMode does not let any other mode
        // be stored.
        switch (Mode)
        {
            case UserControlMode.Insert:
                await TryInsert();
                break;
            case UserControlMode.Edit:
                await TryUpdate();
                break;
        }
    }

    /// <summary>
    /// Sends the whole group in one DTO and includes every grid row whatever its status. Each row's
    /// ID is sent as UserID or TypStrojeID. The form is not reset here; that is left to Inserted
    /// handlers.
    /// </summary>
    async Task TryInsert()
    {
        PracovniSkupinaInsertDTO input = new PracovniSkupinaInsertDTO
        {
            FirmaID = Firma.ID,
            Nazev = Nazev,
            StavbaID = StavbaID,
            TypPracovniSkupinyID = Typ.ID,
            Osoby = Osoby.Select(o => new OsobaVPracovniSkupineInsertDTO
            {
                UserID = o.ID,
                FirmaID = o.FirmaID,
                RoleIDs = o.RoleIDs
            }).ToList(),
            TypyStroju = Mechanizace.Select(m => new TypStrojeVPracovniSkupineInsertDTO
            {
                Pocet = m.Pocet,
                TypStrojeID = m.ID,
            }).ToList()
        };
        try
        {
            this.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);
            await client.InsertPracovniSkupinaAsync(input);
            ShowSuccess("Pracovní skupina vytvořena");
            Inserted?.Invoke(this, EventArgs.Empty);
        }
        finally
        {
            this.HideLoading();
        }
    }

    /// <summary>
    /// The three saves run one after another, each with its own loading panel. If one throws, the
    /// later ones do not run, while the earlier ones are already saved and their local state is
    /// updated. The success message appears only if at least one part returned true.
    /// </summary>
    async Task TryUpdate()
    {
        bool updatedBasicInfo = await SaveBasicInfo();
        bool updatedOsoby = await SaveOsoby();
        bool updatedMechanizace = await SaveMechanizace();
        if (updatedBasicInfo || updatedOsoby || updatedMechanizace)
        {
            ShowSuccess("Pracovní skupina uložena");
            Updated?.Invoke(this, EventArgs.Empty);
        }
    }
    async Task<bool> SaveBasicInfo()
    {
        // Only Nazev and Firma ID are compared. Typ is still sent in the DTO, but it cannot change
        // in Edit mode.
        bool hasChanged =
            Nazev != Original.Nazev ||
            Firma.ID != Original.Firma.ID;
        if (!hasChanged) return false;


        PracovniSkupinaUpdateDTO input = new()
        {
            Nazev = Nazev,
            FirmaID = Firma.ID,
            TypID = Typ.ID
        };
        try
        {
            this.ShowLoading("Ukládání základních informací...");
            await client.UpdatePracovniSkupinaBasicInfoAsync(ID.Value, input);
            Original.Nazev = input.Nazev;
            Original.Firma.ID = input.FirmaID;
            return true;
        }
        finally
        {
            this.HideLoading();
        }
    }

    async Task<bool> SaveOsoby()
    {
        // Rows are split by RowStatus and Unmodified rows are skipped. For example, grid rows with
        // statuses New, Modified, ToBeRemoved and Unmodified give one insert, one update and one
        // ID to delete.
        List<OsobaVPracovniSkupineGridModel> toBeInserted = Osoby.Where(m => m.Status == RowStatus.New).ToList();
        List<OsobaVPracovniSkupineInsertDTO> toBeInsertedInputData = toBeInserted.Select(item => new OsobaVPracovniSkupineInsertDTO
        {
            FirmaID = item.FirmaID,
            RoleIDs = item.RoleIDs,
            UserID = item.ID
        }).ToList();

        List<OsobaVPracovniSkupineGridModel> toBeUpdated = Osoby.Where(m => m.Status == RowStatus.Modified).ToList();
        List<OsobaVpracovniSkupineUpdateDTO> toBeUpdatedInputData = toBeUpdated.Select(item => new OsobaVpracovniSkupineUpdateDTO
        {
            FirmaID = item.FirmaID,
            RoleIDs = item.RoleIDs,
            UserID = item.ID
        }).ToList();

        List<OsobaVPracovniSkupineGridModel> toBeDeleted = Osoby.Where(m => m.Status == RowStatus.ToBeRemoved).ToList();

        // Returns false without a call when no row has changed, so TryUpdate may show no success
        // message.
        if (toBeInserted.Count == 0 && toBeUpdated.Count == 0 && toBeDeleted.Count == 0)
        {
            return false;
        }

        PracovniSkupinaOsobyUpdateDTO input = new()
        {
            ToBeInserted = toBeInsertedInputData,
            ToBeUpdated = toBeUpdatedInputData,
            ToBeDeleted = toBeDeleted.GetIDs()
        };
        try
        {
            this.ShowLoading("Ukládání osob...");
            await client.UpdatePracovniSkupinaOsobyAsync(ID.Value, input);
            // After the call succeeds, inserted and updated rows are marked Unmodified and the
            // removed rows are dropped by building a new list, which also refreshes the grid
            // through the Osoby setter. If the call throws, statuses stay as they were and the
            // same changes are sent again on the next save.
            toBeInserted.ForEach(item => item.Status = RowStatus.Unmodified);
            toBeUpdated.ForEach(item => item.Status = RowStatus.Unmodified);
            Osoby = new BindingList<OsobaVPracovniSkupineGridModel>(Osoby.Except(toBeDeleted).ToList());
            return true;
        }
        finally
        {
            this.HideLoading();
        }
    }

    /// <summary>
    /// Works the same way as SaveOsoby for the mechanizace rows; each row's ID is sent as
    /// TypStrojeID together with its Pocet.
    /// </summary>
    async Task<bool> SaveMechanizace()
    {
        List<TypStrojeVPracovniSkupineGridModel> toBeInserted = Mechanizace.Where(m => m.Status == RowStatus.New).ToList();
        List<TypStrojeVPracovniSkupineInsertDTO> toBeInsertedInputData = toBeInserted.Select(item => new TypStrojeVPracovniSkupineInsertDTO
        {
            TypStrojeID = item.ID,
            Pocet = item.Pocet
        }).ToList();

        List<TypStrojeVPracovniSkupineGridModel> toBeUpdated = Mechanizace.Where(m => m.Status == RowStatus.Modified).ToList();
        List<TypStrojeVPracovniSkupineUpdateDTO> toBeUpdatedInputData = toBeUpdated.Select(item => new TypStrojeVPracovniSkupineUpdateDTO
        {
            TypStrojeID= item.ID,
            Pocet = item.Pocet
        }).ToList();

        List<TypStrojeVPracovniSkupineGridModel> toBeDeleted = Mechanizace.Where(m => m.Status == RowStatus.ToBeRemoved).ToList();

        if (toBeInserted.Count == 0 && toBeUpdated.Count == 0 && toBeDeleted.Count == 0)
        {
            return false;
        }

        PracovniSkupinaMechanizaceUpdateDTO input = new()
        {
            ToBeInserted = toBeInsertedInputData,
            ToBeUpdated = toBeUpdatedInputData,
            ToBeDeleted = toBeDeleted.GetIDs()
        };
        try
        {
            this.ShowLoading("Ukládání mechanizace...");
            await client.UpdatePracovniSkupinaMechanizaceAsync(ID.Value, input);
            toBeInserted.ForEach(item => item.Status = RowStatus.Unmodified);
            toBeUpdated.ForEach(item => item.Status = RowStatus.Unmodified);
            Mechanizace = new BindingList<TypStrojeVPracovniSkupineGridModel>(Mechanizace.Except(toBeDeleted).ToList());
            return true;
        }
        finally
        {
            this.HideLoading();
        }
    }

    /// <summary>
    /// Runs only in Insert mode. The old and new values are matched against TypItems with ==, and
    /// the change is cancelled if the new value is not one of those items, for example when the
    /// selection is cleared.
    /// </summary>
    void typLookUpEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
    {
        if (Mode != UserControlMode.Insert) return;
        TypPracovniSkupiny? existingTyp = TypItems.Find(x => x == e.OldValue)?.Original;
        TypPracovniSkupiny? noviTyp = TypItems.Find(x => x == e.NewValue)?.Original;
        if (noviTyp == null)
        {
            e.Cancel = true;
            return;
        }

        // A change is refused if it would move to a Typ that does not allow mechanizace or osoby
        // while rows of that kind already exist. Checks are made only when there was a previous
        // Typ.
        if (existingTyp != null) {
            if (existingTyp.ObsahujeMechanizaci && !noviTyp.ObsahujeMechanizaci && Mechanizace.Count > 0) {
                ShowInfo($"Typ pracovní skupiny nelze změnit z {existingTyp.Nazev} na {noviTyp.Nazev}, protože typ {noviTyp.Nazev} neumožňuje zadávání mechanizace, ale pracovní skupina už obsahuje nějakou mechanizaci.{Environment.NewLine}Pokud si přejete změnit typ na {noviTyp.Nazev}, odstraňte, prosím, nejdříve zadanou mechanizaci.");
                e.Cancel = true;
                return;
            }
            if (existingTyp.ObsahujeOsoby && !noviTyp.ObsahujeOsoby && Osoby.Count > 0) {
                ShowInfo($"Typ pracovní skupiny nelze změnit z {existingTyp.Nazev} na {noviTyp.Nazev}, protože typ {noviTyp.Nazev} neumožňuje zadávání osob, ale pracovní skupina už obsahuje nějaké osoby.{Environment.NewLine}Pokud si přejete změnit typ na {noviTyp.Nazev}, odstraňte, prosím, nejdříve zadané osoby.");
                e.Cancel = true;
                return;
            }
        }
        // Shows or hides the mechanizace panel to match the accepted new Typ.
        SetMechanizace(noviTyp.ObsahujeMechanizaci);
    }
}
