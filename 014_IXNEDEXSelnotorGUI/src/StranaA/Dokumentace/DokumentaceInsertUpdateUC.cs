/*
 * A DevExpress user control for entering or editing one building documentation record through the
 * REST client. On load it fetches the documentation types and project documentation stages into
 * the two lookups. In ReadOnly mode it then loads the record named by ID. The save button runs
 * IsDataValid and sends either an insert DTO (InsertBatch) or an update DTO (ReadOnly). Afterwards
 * it raises Inserted or Updated. Mode and ID must be set before the control loads, because
 * InitializeForm reads both.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.StranaA.Dokumentace;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA.Dokumentace;

public partial class DokumentaceInsertUpdateUC : XtraUserControlWithDesignModeFlag
{
    private readonly AuthState authState;
    private readonly RestApiClient client;
    /// <summary>
    /// Set only by the int constructor; the parameterless one leaves it 0. The insert DTO sends it
    /// as StavebniObjektID.
    /// </summary>
    private readonly int stavebniDenikID;

    /// <summary>
    /// Written only after ApplyDataMode accepts a value, so a rejected mode keeps the previous one.
    /// </summary>
    private UserControlMode _mode;

    public DokumentaceInsertUpdateUC()
    {
        // Must run first, because the line below uses cisloRevizeTextEdit, which it creates.
        InitializeComponent();

        authState = DIContainer.Get<AuthState>();
        client = DIContainer.Get<RestApiClient>();

        // Pairs the revision box with CisloRevize, which reads and writes it as a nullable int.
        cisloRevizeTextEdit.SetNumericInput();
    }

    /// <summary>
    /// Chains to the parameterless constructor, so the controls and client exist before the ID is
    /// stored.
    /// </summary>
    public DokumentaceInsertUpdateUC(int stavebniDenikID) : this()
    {
        this.stavebniDenikID = stavebniDenikID;
    }

    /// <summary>
    /// Raised only after the insert call returned without throwing, just before the success
    /// message.
    /// </summary>
    public event EventHandler Inserted;
    public event EventHandler Updated;

    /// <summary>
    /// Hidden from the designer. In ReadOnly mode it must be set before Load, or InitializeForm
    /// throws InvalidOperationException.
    /// </summary>
    [Browsable(false)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    public int? ID { get; set; }

    public UserControlMode Mode
    {
        get => _mode;
        set => ApplyDataMode(value);
    }

    /// <summary>
    /// Only InsertBatch and ReadOnly are accepted; any other mode throws. The save button state set
    /// here is overridden when InitializeForm finishes, since it enables the button in both modes.
    /// </summary>
    private void ApplyDataMode(UserControlMode mode)
    {
        switch (mode)
        {
            case UserControlMode.InsertBatch:
                saveButton.Enabled = true;
                break;
            case UserControlMode.ReadOnly:
                saveButton.Enabled = false;
                break;
            default:
                throw new ArgumentOutOfRangeException(
                    $"{GetType().Name} does not support user control mode {mode}"
                );
        }

        _mode = mode;
    }

    public string Nazev
    {
        get => nazevTextEdit.Text;
        set => nazevTextEdit.Text = value;
    }

    #region typDokumentaceLookUpEdit

    public List<TypDokumentaceStavbyComboBoxModel> TypDokumentaceItems
    {
        // Uses an as-cast, so it yields null whenever the editor's data source is not a List of
        // this model, for example before the setter has run.
        get => typDokumentaceLookUpEdit.Properties.DataSource as List<TypDokumentaceStavbyComboBoxModel>;
        set => typDokumentaceLookUpEdit.SetLookUpEditItems((IList)value);
    }

    public TypDokumentaceStavbyComboBoxModel TypDokumentace
    {
        // Null when nothing is selected; the EditValueChanged handler and IsDataValid both test
        // for that.
        get => typDokumentaceLookUpEdit.EditValue as TypDokumentaceStavbyComboBoxModel;
        set => typDokumentaceLookUpEdit.EditValue = value;
    }

    #endregion

    #region stupenProjektoveDokumentaceLookUpEdit

    public List<StupenProjektoveDokumentaceComboBoxModel> StupenProjektoveDokumentaceItems
    {
        get => stupenProjektoveDokumentaceLookUpEdit.Properties.DataSource as List<StupenProjektoveDokumentaceComboBoxModel>;
        set => stupenProjektoveDokumentaceLookUpEdit.SetLookUpEditItems((IList)value);
    }

    public StupenProjektoveDokumentaceComboBoxModel StupenProjektoveDokumentace
    {
        get => stupenProjektoveDokumentaceLookUpEdit.EditValue as StupenProjektoveDokumentaceComboBoxModel;
        set => stupenProjektoveDokumentaceLookUpEdit.EditValue = value;
    }

    #endregion

    public DateTime? DatumVydani
    {
        // Direct cast: null or a DateTime pass through, but any other EditValue type throws
        // InvalidCastException.
        get => (DateTime?)datumVydaniDateEdit.EditValue;
        set => datumVydaniDateEdit.EditValue = value;
    }

    public string CisloJednaci
    {
        get => cisloJednaciTextEdit.Text;
        set => cisloJednaciTextEdit.Text = value;
    }

    public string AutorFirma
    {
        get => autorFirmaTextEdit.Text;
        set => autorFirmaTextEdit.Text = value;
    }

    public string AutorOdpovednyProjektant
    {
        get => autorOdpovednyProjektanttextEdit.Text;
        set => autorOdpovednyProjektanttextEdit.Text = value;
    }

    public int? CisloRevize
    {
        get => cisloRevizeTextEdit.GetNullableInt();
        set => cisloRevizeTextEdit.SetNullableInt(value);
    }

    /// <summary>
    /// Maximum lengths checked by IsDataValid before anything is sent.
    /// </summary>
    private const int NazevMaxLength = 300;
    private const int AutorFirmaMaxLength = 100;
    private const int AutorOdpovednyProjektantMaxLength = 150;
    private const int KdoVydalDokumentMaxLength = 150;
    private const int CisloJednaciMaxLength = 50;

    private async void DokumentaceInsertUC_Load(object sender, EventArgs e)
    {
        // Skips API calls when the control is hosted in the designer.
        if (designMode)
        {
            return;
        }

        this.ShowLoading();

        try
        {
            await InitializeForm();
        }
        finally
        {
            // Runs in finally so the loading panel goes away even when InitializeForm throws.
            this.HideLoading();
        }
    }

    /// <summary>
    /// Both lookups must be filled before LoadFrom. LoadFromData resolves the stored type and stage
    /// by ID inside these lists.
    /// </summary>
    private async Task InitializeForm()
    {
        try
        {
            this.ShowLoading();

            var typDokumentaceItems = (await client.GetAllTypDokumentaceStavbyAsync())
                .MapAll(TypDokumentaceStavbyComboBoxModelMapper.Map);
            TypDokumentaceItems = typDokumentaceItems;

            var stupenProjektoveDokumentaceItems = (await client.GetAllStupenProjektoveDokumentaceAsync())
                .MapAll(StupenProjektoveDokumentaceComboBoxModelMapper.Map);
            StupenProjektoveDokumentaceItems = stupenProjektoveDokumentaceItems;

            if (Mode == UserControlMode.ReadOnly)
            {
                if (!ID.HasValue)
                {
                    throw new InvalidOperationException();
                }

                await LoadFrom(ID.Value);
            }

            // Enabled only after the lists (and, in ReadOnly mode, the record) loaded
            // successfully.
            saveButton.Enabled = true;
        }
        finally
        {
            this.HideLoading();
        }
    }

    /// <summary>
    /// Checks run in a fixed order, and the first failure shows its message and returns false. For
    /// example, an empty name stops at the first check even if the date is also missing.
    /// </summary>
    private bool IsDataValid()
    {
        if (string.IsNullOrWhiteSpace(Nazev))
        {
            ShowInfo("Vyplňte název");
            return false;
        }

        if (IsTextTooLongWithMessageBox(Nazev, "Název", NazevMaxLength, "ý")) return false;

        if (DatumVydani == null)
        {
            ShowInfo("Zadejte datum vydání");
            return false;
        }

        // Compared with the current date and time, so any moment later than now is rejected.
        if (DatumVydani > DateTime.Now)
        {
            ShowInfo("Datum vydání nemůže být v budoucnosti");
            return false;
        }

        if (string.IsNullOrWhiteSpace(AutorOdpovednyProjektant))
        {
            ShowInfo("Vyplňte pole 'autor - odpovědný projektant'");
            return false;
        }

        if (IsTextTooLongWithMessageBox(AutorOdpovednyProjektant, "Autor - odpovědný projekant", AutorOdpovednyProjektantMaxLength, "ý")) return false;

        if (string.IsNullOrWhiteSpace(AutorFirma))
        {
            ShowInfo("Vyplňte pole 'autor - firma'");
            return false;
        }

        if (IsTextTooLongWithMessageBox(AutorFirma, "Autor - firma", AutorFirmaMaxLength, "ý")) return false;

        if (TypDokumentace == null)
        {
            ShowInfo("Vyberte typ dokumentace");

            return false;
        }

        // A stage is required only when the chosen type has stages.
        if (TypDokumentace.Original.MaStupneProjektoveDokumentace)
        {
            if (StupenProjektoveDokumentace == null)
            {
                ShowInfo("Vyberte stupeň projektové dokumentace");

                return false;
            }
        }

        // The case number is optional, and ?. lets a null text pass. With the limit of 50, a
        // 50-character value passes and a 51-character one fails.
        if (CisloJednaci?.Length > CisloJednaciMaxLength)
        {
            ShowInfo(
                $"Číslo jednací je příliš dlouhé. " +
                $"Maximální délka je: {CisloJednaciMaxLength} znaků. " + Environment.NewLine +
                $"Zadaná délka je: {CisloJednaci.Length} znaků."
            );
            return false;
        }

        if (TypDokumentace.Original.PouzivaCisloRevize)
        {
            if (CisloRevize == null)
            {
                ShowInfo("Zadejte číslo revize.");

                return false;
            }
        }

        // A lifted comparison with null is false, so an empty revision passes here. A 0 or
        // negative value is rejected even when the type does not use revisions.
        if (CisloRevize < 1)
        {
            ShowInfo("Číslo revize musí být kladné číslo.");

            return false;
        }


        return true;
    }

    /// <summary>
    /// Fetches the stored record by ID and copies it into the editors.
    /// </summary>
    private async Task LoadFrom(int ID)
    {
        var data = await client.GetDokumentaceStavbyAsync(ID);

        LoadFromData(data);
    }

    private void LoadFromData(DokumentaceStavby data)
    {
        Nazev = data.Nazev;
        DatumVydani = data.DatumVydani;

        // Picks the matching item from the loaded list, so the lookup shows it as selected. A
        // missing stage stays null.
        TypDokumentace = TypDokumentaceItems.FindByID(data.Typ.ID);
        StupenProjektoveDokumentace = data.StupenProjektoveDokumentace == null
            ? null
            : StupenProjektoveDokumentaceItems.FindByID(data.StupenProjektoveDokumentace.ID);

        AutorFirma = data.AutorFirma;
        AutorOdpovednyProjektant = data.AutorOdpovednyProjektant;
        CisloJednaci = data.CisloJednaci;
        CisloRevize = data.CisloRevize;
    }

    /// <summary>
    /// Validation guarantees a selected type and a date, which the DTOs below dereference without
    /// checks. Revision and stage are sent only when the type uses them; otherwise null, so values
    /// left in disabled editors are dropped.
    /// </summary>
    private async void saveButton_Click(object sender, EventArgs e)
    {
        if (!IsDataValid())
        {
            return;
        }

        switch (Mode)
        {
            case UserControlMode.InsertBatch:
                var insertData = new DokumentaceStavbyInsertDTO
                {
                    StavebniObjektID = stavebniDenikID,
                    Nazev = Nazev,
                    DatumVydani = DatumVydani!.Value,
                    AutorFirma = AutorFirma,
                    AutorOdpovednyProjektant = AutorOdpovednyProjektant,
                    CisloRevize = TypDokumentace.Original.PouzivaCisloRevize ? CisloRevize : null,
                    CisloJednaci = CisloJednaci,
                    StupenProjektoveDokumentaceID = TypDokumentace.Original.MaStupneProjektoveDokumentace ? StupenProjektoveDokumentace.ID : null,
                    TypID = TypDokumentace.ID,
                };
                await TryInsertAndExitOnSuccess(insertData);
                break;
            // ReadOnly mode is the one that saves changes to an existing record by ID.
            case UserControlMode.ReadOnly:
                var data = new DokumentaceStavbyUpdateDTO
                {
                    Nazev = Nazev,
                    DatumVydani = DatumVydani!.Value,
                    AutorFirma = AutorFirma,
                    AutorOdpovednyProjektant = AutorOdpovednyProjektant,
                    CisloRevize = TypDokumentace.Original.PouzivaCisloRevize ? CisloRevize : null,
                    CisloJednaci = CisloJednaci,
                    StupenProjektoveDokumentaceID = TypDokumentace.Original.MaStupneProjektoveDokumentace ? StupenProjektoveDokumentace.ID : null,
                    TypID = TypDokumentace.ID,
                };

                await TryUpdateAndExitOnSuccess(data);
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    /// <summary>
    /// The button is disabled during the request and re-enabled in finally. An exception skips the
    /// event and the success message and propagates to the async void click handler.
    /// </summary>
    private async Task TryInsertAndExitOnSuccess(DokumentaceStavbyInsertDTO data)
    {
        try
        {
            saveButton.Enabled = false;
            this.ShowLoading("Přidávání dokumentace stavby");
            await client.InsertDokumentaceStavbyAsync(data);

            Inserted?.Invoke(this, EventArgs.Empty);

            ShowSuccess("Dokumentace stavby vložena");
        }
        finally
        {
            this.HideLoading();
            saveButton.Enabled = true;
        }
    }

    private async Task TryUpdateAndExitOnSuccess(DokumentaceStavbyUpdateDTO data)
    {
        try
        {
            saveButton.Enabled = false;
            this.ShowLoading("Ukládání dokumentace stavby");
            // ID is non-null here, because ReadOnly loading already required it.
            await client.UpdateDokumentaceStavbyAsync(ID!.Value, data);

            Updated?.Invoke(this, EventArgs.Empty);

            ShowSuccess("Dokumentace stavby upravena");
        }
        finally
        {
            this.HideLoading();
            saveButton.Enabled = true;
        }
    }

    private void typDokumentaceLookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
        // When the selection is cleared, both dependent editors keep their previous enabled state.
        if (TypDokumentace == null)
        {
            return;
        }

        // These editors follow the selected type's flags, matching the rules IsDataValid and the
        // DTO builders apply.
        cisloRevizeTextEdit.Enabled = TypDokumentace.Original.PouzivaCisloRevize;
        stupenProjektoveDokumentaceLookUpEdit.Enabled = TypDokumentace.Original.MaStupneProjektoveDokumentace;
    }
}
