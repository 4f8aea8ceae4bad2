/*
 * Form for entering a geodetic protocol, hosted as a user control whose caller must set
 * StavebniObjekty and TypGeodetickeEvidence before it loads, and may set ToBeLoadedFrom to prefill
 * it. On load it checks those inputs, fills the lookups from the given objects and from the REST
 * client, and, if a source protocol is given, copies its values into the fields. Choosing a
 * construction object reloads the verifiers who hold the right matching the evidence type;
 * LoadFrom waits for that reload through the shared overilItemsLoading task before it selects the
 * verifier. Saving runs IsDataValid, builds the insert DTO with Get, sends it, raises Inserted and
 * closes a hosting BasicContainerWindow.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DIHelpers;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence.In;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Mappers;
using IXNEDEX.Selnotor.GUI.GeodetickaEvidence.Models;
using IXNEDEX.Selnotor.GUI.Shared.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Core.Mapping;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence {
  public partial class GeodetickyProtokolInsertUC : XtraUserControlWithDesignModeFlag {
    /// <summary>
    /// Both are resolved from the DI container in the constructor; authState supplies the author ID
    /// for Get, and client serves every API call here.
    /// </summary>
    private readonly AuthState               authState;
    private readonly RestApiClient           client;
    /// <summary>
    /// Raised after the protocol has been inserted through the API, before the success message is
    /// shown and the host window is closed.
    /// </summary>
    public event EventHandler/*!*/ Inserted;

    #region Data setting
    /// <summary>
    /// Must hold at least one object, and all of them must belong to the same Stavba, otherwise
    /// Load throws.
    /// </summary>
    public List<API.Models.StavebniObjekty.StavebniObjekt>/*!*/          StavebniObjekty { get; set; }
    /// <summary>
    /// Required: it selects which user right qualifies a person as verifier, and it is copied into
    /// the DTO.
    /// </summary>
    public TypGeodetickeEvidenceEnum?/*!*/                                TypGeodetickeEvidence { get; set; }
    /// <summary>
    /// When set, InitializeForm copies its values into the fields, so a new protocol can start from
    /// an existing one.
    /// </summary>
    public GeodetickyProtokol/*?*/                                       ToBeLoadedFrom { get; set; }
    #endregion Data setting

    public GeodetickyProtokolInsertUC() {
      InitializeComponent();

      authState = DIContainer.Get<AuthState>();
      client = DIContainer.Get<RestApiClient>();

      // The popup of the work-type lookup shows each item's Popis as a tooltip.
      typPraceComboBox.AddPopUpToolTip<TypGeodetickePraceComboBoxModel>(item => item.Popis);

      // Arrow steps change stationing by 0.01, while the F3 mask set in InitializeComponent shows
      // three decimals.
      staniceniOdSpinEdit.Properties.Increment = 0.01m;
      staniceniDoSpinEdit.Properties.Increment = 0.01m;
    }

    /// <summary>
    /// The checks throw inside an async void handler, so a control loaded with missing or mixed
    /// objects fails with an exception rather than a warning. The loading panel is hidden in
    /// finally even if an API call in InitializeForm fails.
    /// </summary>
    private async void GeodetickyProtokolInsertUC_Load(object/*!*/ sender, EventArgs/*!*/ e) {
      if (designMode) return;
      if (StavebniObjekty == null || StavebniObjekty.Count == 0)
        throw new InvalidOperationException("Stavební objekty musí být zadány");
      // Compares each object's Stavba.ID with the first one's; a list of one object always passes.
      if (!StavebniObjekty.All(so => so.Stavba.ID == StavebniObjekty.First().Stavba.ID))
        throw new InvalidOperationException("Stavební objekty musí náležet ke stejné stavbě");
      if (!TypGeodetickeEvidence.HasValue)
        throw new InvalidOperationException("Typ geodetické evidence musí být zadán");

      this.ShowLoading();

      try {
        await InitializeForm();
      }
      finally {
        this.HideLoading();
      }
    }

    /// <summary>
    /// Maps the evidence type to the right a user needs to appear in the verifier list; any value
    /// other than the three listed throws ArgumentOutOfRangeException.
    /// </summary>
    private UserRightEnum GetRequiredRightToSelectUsers(TypGeodetickeEvidenceEnum typGeodetickeEvidence) {
      switch (typGeodetickeEvidence) {
        case TypGeodetickeEvidenceEnum.Zhotovitel:   return UserRightEnum.GEODETICKA_EVIDENCE_ZHOTOVITELE_ZOBRAZOVAT_SE_V_NABIDCE_OVERIL_AZI;
        case TypGeodetickeEvidenceEnum.SpravceStavby:   return UserRightEnum.GEODETICKA_EVIDENCE_SPRAVCE_STAVBY_ZOBRAZOVAT_SE_V_NABIDCE_OVERIL_AZI;
        case TypGeodetickeEvidenceEnum.Objednatel:   return UserRightEnum.GEODETICKA_EVIDENCE_OBJEDNATELE_ZOBRAZOVAT_SE_V_NABIDCE_OVERIL_AZI;
        default:
          throw new ArgumentOutOfRangeException();
      }
    }


    /// <summary>
    /// Order matters: the construction-object items must exist before LoadFrom looks one up, and
    /// the work-type and technology lists must be fetched before LoadFrom's Find calls on them.
    /// </summary>
    private async Task InitializeForm() {
      StavebniObjektItems = StavebniObjekty.MapAll(StavebniObjektComboBoxModelUIMapper.Map);

      // Both ends of the period start at the current date and time; their date editors do not
      // accept null input.
      VztahujeSeKObdobiOd = DateTime.Now;

      VztahujeSeKObdobiDo = DateTime.Now;

      // Stays empty until a construction object is chosen, because the verifiers depend on that
      // object.
      OverilItems = new List<UserWithRolesComboBoxModel>();
      DatumOvereni = null;

      var typyPraceFromAPI = (await client.GetTypyGeodetickePraceAsync());
      // Only work types whose result is a protocol are offered.
      var typyPrace = typyPraceFromAPI.Where(typ => typ.VysledkemJeProtokol).ToList();
      var typyPraceNew = typyPrace.MapAll(TypGeodetickePraceComboBoxModelUIMapper.Map);
      TypPraceItems = typyPraceNew;

      var techMereni = await client.GetTechnologieGeodetickehoMereniAsync();
      TechnologieMereniItems = techMereni.MapAll(TechnologieGeodetickehoMereniComboBoxModelUIMapper.Map);

      // Stationing starts empty, which the validation accepts because the field is optional.
      StaniceniOd = null;
      StaniceniDo = null;

      if (ToBeLoadedFrom != null) {
        await LoadFrom(ToBeLoadedFrom);

        // A copied protocol that keeps the same verifier and sequence number would fail the
        // duplicate check in IsDataValid, so focus goes to the number field.
        poradoveCisloVEvidenciAziTextBox.Focus();
      }
    }

    /// <summary>
    /// Each lookup is matched by ID against the lists loaded in InitializeForm. item?. tolerates a
    /// null entry in those lists. An ID that is not found leaves the selection null, so validation
    /// later asks for it.
    /// </summary>
    private async Task LoadFrom(GeodetickyProtokol/*!*/ data) {
      Nazev = data.Nazev;
      // Setting the object raises EditValueChanged. Its handler assigns overilItemsLoading before
      // its first await, so the await below waits on the load for this object. If no item matches,
      // the handler returns early and the verifier list stays empty.
      StavebniObjekt = StavebniObjektItems.Find(item => item?.ID == data.StavebniObjekt.ID);
      Vrstva = data.Vrstva;
      Meril = data.Meril;
      VztahujeSeKObdobiOd = data.VztahujeSeKObdobiOd;
      VztahujeSeKObdobiDo = data.VztahujeSeKObdobiDo;
      // The verifiers of the object just set, which its change handler is loading.
      await overilItemsLoading;
      Overil = OverilItems.Find(item => item?.User.ID == data.Overil.ID);
      DatumOvereni = data.DatumOvereni;
      PoradoveCisloVEvidenciAzi = data.PoradoveCisloVEvidenciAZI;
      TypPrace = TypPraceItems.Find(item => item?.ID == data.TypGeodetickePrace.ID);
      TechnologieMereni = TechnologieMereniItems.Find(item => item?.ID == data.TypTechnologieGeodetickehoMereni.ID);
      StaniceniOd = data.StaniceniOd;
      StaniceniDo = data.StaniceniDo;
      UlozenoVeSpisu = data.UlozenoVeSpisu;
      Poznamka = data.Poznamka;
      PredanoTomuKdoObjednal = data.PredanoTomuKdoObjednal;
    }
    #region UI properties
    public string Nazev {
      get => nazevTextBox.Text;
      set => nazevTextBox.Text = value;
    }

    /// <summary>
    /// The getter returns the list the lookup is bound to, including the empty entry the setter
    /// prepends.
    /// </summary>
    public List<StavebniObjektComboBoxModel>/*!*/ StavebniObjektItems {
      get => stavebniObjektComboBox.Properties.DataSource as List<StavebniObjektComboBoxModel>;
      set => stavebniObjektComboBox.SetLookUpEditItems(value, prependEmptyItem: true);
    }

    public StavebniObjektComboBoxModel StavebniObjekt {
      get => stavebniObjektComboBox.EditValue as StavebniObjektComboBoxModel;
      set => stavebniObjektComboBox.EditValue = value;
    }

    public string Vrstva {
      get => vrstvaTextBox.Text;
      set => vrstvaTextBox.Text = value;
    }

    public string Meril {
      get => merilTextBox.Text;
      set => merilTextBox.Text = value;
    }

    /// <summary>
    /// DateEdit hands back EditValue as an object; the cast keeps null as an empty date.
    /// </summary>
    public DateTime? VztahujeSeKObdobiOd {
      get => (DateTime?) vztahujeSeKeDniOdDateEdit.EditValue;
      set => vztahujeSeKeDniOdDateEdit.EditValue = value;
    }

    public DateTime? VztahujeSeKObdobiDo {
      get => (DateTime?) vztahujeSeKeDniDoDateEdit.EditValue;
      set => vztahujeSeKeDniDoDateEdit.EditValue = value;
    }

    public List<UserWithRolesComboBoxModel>/*!*/ OverilItems {
      get => overilLookUpEdit.Properties.DataSource as List<UserWithRolesComboBoxModel>;
      // Unlike the other lookups, this one also adjusts the popup width to its entries.
      set => overilLookUpEdit.SetLookUpEditItems(value, prependEmptyItem: true, modifyPopupWindowWidth: true);
    }

    public UserWithRolesComboBoxModel Overil {
      get => overilLookUpEdit.EditValue as UserWithRolesComboBoxModel;
      set => overilLookUpEdit.EditValue = value;
    }

    public DateTime? DatumOvereni {
      get => (DateTime?) datumOvereniDateEdit.EditValue;
      set => datumOvereniDateEdit.EditValue = value;
    }

    public string PoradoveCisloVEvidenciAzi {
      get => poradoveCisloVEvidenciAziTextBox.Text;
      set => poradoveCisloVEvidenciAziTextBox.Text = value;
    }

    public List<TypGeodetickePraceComboBoxModel>/*!*/ TypPraceItems {
      get => typPraceComboBox.Properties.DataSource as List<TypGeodetickePraceComboBoxModel>;
      set => typPraceComboBox.SetLookUpEditItems(value, prependEmptyItem: true);
    }

    public TypGeodetickePraceComboBoxModel TypPrace {
      get => typPraceComboBox.EditValue as TypGeodetickePraceComboBoxModel;
      set => typPraceComboBox.EditValue = value;
    }
    
    public List<TechnologieGeodetickehoMereniComboBoxModel>/*!*/ TechnologieMereniItems {
      get => technologieMereniComboBox.Properties.DataSource as List<TechnologieGeodetickehoMereniComboBoxModel>;
      set => technologieMereniComboBox.SetLookUpEditItems(value, prependEmptyItem: true);
    }

    public TechnologieGeodetickehoMereniComboBoxModel TechnologieMereni {
      get => technologieMereniComboBox.EditValue as TechnologieGeodetickehoMereniComboBoxModel;
      set => technologieMereniComboBox.EditValue = value;
    }

    /// <summary>
    /// The spin editor holds decimal values while the DTO takes double, so both directions convert.
    /// A null EditValue maps to null and back, which is how a cleared stationing is represented.
    /// </summary>
    public double? StaniceniOd {
      get => staniceniOdSpinEdit.EditValue == null ? (double?) null : Convert.ToDouble(staniceniOdSpinEdit.EditValue);
      set {
        if (value == null) staniceniOdSpinEdit.EditValue = null;
        else staniceniOdSpinEdit.EditValue = Convert.ToDecimal(value);
      }
    }

    public double? StaniceniDo {
      get => staniceniDoSpinEdit.EditValue == null ? (double?)null : Convert.ToDouble(staniceniDoSpinEdit.EditValue);
      set {
        if (value == null) staniceniDoSpinEdit.EditValue = null;
        else staniceniDoSpinEdit.EditValue = Convert.ToDecimal(value);
      }
    }

    /// <summary>
    /// Delete clears the value instead of editing the text, which the null-allowing editor accepts.
    /// </summary>
    private void staniceniOdSpinEdit_Properties_KeyDown(object/*!*/ sender, KeyEventArgs/*!*/ e) {
      var spinEdit = sender as SpinEdit;
      if (e.KeyCode == Keys.Delete) 
        spinEdit.EditValue = null;
    }

    private void staniceniDoSpinEdit_Properties_KeyDown(object/*!*/ sender, KeyEventArgs/*!*/ e) {
      var spinEdit = sender as SpinEdit;
      if (e.KeyCode == Keys.Delete) 
        spinEdit.EditValue = null;
    }

    /// <summary>
    /// The Delete button added next to the spin arrows empties the field.
    /// </summary>
    private void staniceniOdSpinEdit_Properties_ButtonPressed(object/*!*/ sender, ButtonPressedEventArgs/*!*/ e) {
      var spinEdit = sender as SpinEdit;

      if (e.Button.Kind == ButtonPredefines.Delete) 
        spinEdit.EditValue = null;
    }

    private void staniceniDoSpinEdit_Properties_ButtonPressed(object/*!*/ sender, ButtonPressedEventArgs/*!*/ e) {
      var spinEdit = sender as SpinEdit;

      if (e.Button.Kind == ButtonPredefines.Delete)
        spinEdit.EditValue = null;
    }

    private void staniceniOdSpinEdit_EditValueChanging(object/*!*/ sender, ChangingEventArgs/*!*/ e) {
      var value = Convert.ToDouble(e.NewValue, CultureInfo.InvariantCulture);
      // do not allow negative values (using ComparisonValidationRule in the TableLayoutPanel 
      // messes up labels below negative value before validation)
      if (value < 0)
        e.Cancel = true;
    }

    private void staniceniDoSpinEdit_EditValueChanging(object/*!*/ sender, ChangingEventArgs/*!*/ e) {
      var value = Convert.ToDouble(e.NewValue, CultureInfo.InvariantCulture);
      // do not allow negative values
      if (value < 0)
        e.Cancel = true;
    }

    public string UlozenoVeSpisu {
      get => ulozenoVeSpisuTextBox.Text;
      set => ulozenoVeSpisuTextBox.Text = value;
    }

    public string Poznamka {
      get => poznamkaTextBox.Text;
      set => poznamkaTextBox.Text = value;
    }

    public DateTime? PredanoTomuKdoObjednal {
      get => (DateTime?) predanoTomuKdoObjednalDateEdit.EditValue;
      set => predanoTomuKdoObjednalDateEdit.EditValue = value;
    }
    #endregion UI properties

    #region Validation
    /// <summary>
    /// Upper bounds on text length, checked in the validation methods and quoted in their warnings.
    /// </summary>
    private const int NazevMaxLength = 300;
    private const int VrstvaMaxLength = 100;
    private const int MerilMaxLength = 50;
    private const int UlozenoVeSpisuMaxLength = 150;
    private const int PoznamkaMaxLength = 100;
    private const int PoradoveCisloVEvidenciAziMaxLength = 10;
    
    private bool IsNazevInvalid() {
      // Nazev is required: blank or whitespace-only text, or more than 300 characters, is
      // rejected.
      return string.IsNullOrWhiteSpace(Nazev) || Nazev?.Length > NazevMaxLength;
    }

    private bool IsStavebniObjektInvalid() {
      return StavebniObjekt == null;
    }

    private bool IsVrstvaInvalid() {
      // Vrstva is optional; only the length limit applies.
      return Vrstva?.Length > VrstvaMaxLength;
    }

    private bool IsMerilInvalid() {
      return string.IsNullOrWhiteSpace(Meril) || Meril?.Length > MerilMaxLength;
    }

    /// <summary>
    /// A lifted comparison with a null side yields false, so a period missing either end is
    /// invalid. Example: from 5 May to 4 May is rejected, while both ends on the same day pass.
    /// </summary>
    private bool IsVztahujeSeKObdobiInvalid() {
      return
        (VztahujeSeKObdobiOd == null && VztahujeSeKObdobiDo == null) ||
        !(VztahujeSeKObdobiOd <= VztahujeSeKObdobiDo);
    }

    private bool IsOverilInvalid() {
      return Overil == null;
    }

    /// <summary>
    /// Valid only when non-blank, made solely of digits and '/', and at most 10 characters.
    /// "123/2024" has 8 and passes, "12a" fails on the letter, and "12345/20245" fails on its 11
    /// characters.
    /// </summary>
    private bool IsPoradoveCisloVEvidenciAziInvalid() {
      if(!string.IsNullOrWhiteSpace(PoradoveCisloVEvidenciAzi)) 
        if (PoradoveCisloVEvidenciAzi.All(c => char.IsDigit(c) || c == '/'))
          return PoradoveCisloVEvidenciAzi?.Length > PoradoveCisloVEvidenciAziMaxLength;
      
      return true;
    }

    private bool IsDatumOvereniInvalid() {
      return !DatumOvereni.HasValue;
    }

    private bool IsTypPraceInvalid() {
      return TypPrace == null;
    }

    private bool IsTechnologieMereniInvalid() {
      return TechnologieMereni == null;
    }

    /// <summary>
    /// Accepts every stationing, empty or not, matching the optional field.
    /// </summary>
    private bool IsStaniceniInvalid() {
      return false;
    }

    private bool IsUlozenoVeSpisuInvalid() {
      return string.IsNullOrWhiteSpace(UlozenoVeSpisu) || UlozenoVeSpisu?.Length > UlozenoVeSpisuMaxLength;
    }

    private bool IsPoznamkaInvalid() {
      return Poznamka?.Length > PoznamkaMaxLength;
    }

    private bool IsPredanoTomuKdoObjednalInvalid() {
      return !PredanoTomuKdoObjednal.HasValue;
    }

    /// <summary>
    /// Checks run in field order and stop at the first failure, showing a single warning. The
    /// duplicate lookup needs a chosen verifier and a well-formed number, so it comes after those
    /// checks and before the remaining ones.
    /// </summary>
    public async Task<bool>/*!*/ IsDataValid() {
      if (IsNazevInvalid()) {
        ShowWarning($"Vyplňte název (max. {NazevMaxLength} znaků)");
        return false;
      }

      if (IsStavebniObjektInvalid()) {
        ShowWarning("Vyberte stavební objekt");
        return false;
      }

      if (IsVrstvaInvalid()) {
        ShowWarning($"Vrstva může mít max. {VrstvaMaxLength} znaků");
        return false;
      }

      if (IsMerilInvalid()) {
        ShowWarning($"Vyplňte osobu, která měřila (max. {MerilMaxLength} znaků)");
        return false;
      }

      if (IsVztahujeSeKObdobiInvalid()) {
        ShowWarning("Vyplňte korektně období od do, ke kterému se protokol vztahuje");
        return false;
      }

      if (IsOverilInvalid()) {
        ShowWarning("Vyplňte osobu, která ověřila měření");
        return false;
      }

      if (IsDatumOvereniInvalid()) {
        ShowWarning("Vyplňte datum ověření");
        return false;
      }

      if (IsPoradoveCisloVEvidenciAziInvalid()) {
        ShowWarning($"Zadejte platné číslo protokolu v evidenci AZI (formát: číslo nebo číslo/rok, max. {PoradoveCisloVEvidenciAziMaxLength} znaků)");
        return false;
      }

      // check whether protokol with the same number does not already exists
      var poradoveCislo = PoradoveCisloVEvidenciAzi;
      var overil = Overil;
      // Asks the API for a protocol with this verifier and number; any non-null result blocks the
      // save.
      var existingProtokol = await client.GetGeodetickyProtokolAsync(overil.User.ID, poradoveCislo);
      if (existingProtokol != null) {
        ShowWarning("V systému už existuje protokol s pořadovým číslem " + poradoveCislo + ", který ověřil " + overil.User.FullName);
        return false;
      }

      if (IsTypPraceInvalid()) {
        ShowWarning("Vyberte typ práce");
        return false;
      }

      if (IsTechnologieMereniInvalid()) {
        ShowWarning("Vyberte převažující technologii měření");
        return false;
      }

      if (IsStaniceniInvalid()) {
        ShowWarning("Zadejte staničení");
        return false;
      }

      if (IsUlozenoVeSpisuInvalid()) {
        ShowWarning($"Zajdete spis, ve kterém je protokol uložen (max. {UlozenoVeSpisuMaxLength} znaků)");
        return false;
      }

      if (IsPoznamkaInvalid()) {
        ShowWarning($"Poznámka může mít max. {PoznamkaMaxLength} znaků");
        return false;
      }

      if (IsPredanoTomuKdoObjednalInvalid()) {
        ShowWarning("Vyplňte datum předání tomu, kdo objednal protokol");
        return false;
      }

      return true;
    }
    #endregion Validation

    /// <summary>
    /// Reads .Value and IDs from the selections without checks, so it assumes IsDataValid has just
    /// returned true; empty required fields would throw here.
    /// </summary>
    public GeodetickyProtokolInsertDTO/*!*/ Get() {
      var dto = new GeodetickyProtokolInsertDTO {
        AutorID = authState.User.ID,

        Nazev = Nazev,
        StavebniObjektID = StavebniObjekt.ID,
        Vrstva = Vrstva,
        Meril = Meril,
        VztahujeSeKObdobiOd = VztahujeSeKObdobiOd.Value,
        VztahujeSeKObdobiDo = VztahujeSeKObdobiDo.Value,
        OverilID = Overil.User.ID,
        DatumOvereni = DatumOvereni.Value,
        TypGeodetickePraceID = TypPrace.ID,
        TypTechnologieGeodetickehoMereniID = TechnologieMereni.ID,
        StaniceniOd = StaniceniOd,
        StaniceniDo = StaniceniDo,
        UlozenoVeSpisu = UlozenoVeSpisu,
        TypGeodetickeEvidence = TypGeodetickeEvidence.Value,

        PoradoveCisloVEvidenciAZI = PoradoveCisloVEvidenciAzi,

        Poznamka = Poznamka,
        PredanoTomuKdoObjednal = PredanoTomuKdoObjednal.Value,
      };

      return dto;
    }

    /// <summary>
    /// The validation warnings are the only feedback on invalid input; nothing is sent unless every
    /// check passes.
    /// </summary>
    private async void saveButton_Click(object/*!*/ sender, EventArgs/*!*/ e) {
      if (!await IsDataValid()) return;

      var insertDTO = Get();

      await TryInsertAndExitOnSuccess(insertDTO);
    }

    /// <summary>
    /// There is no catch: an insert failure propagates out of the async void click handler, while
    /// finally still hides the loading panel. Inserted is raised and the window closed only after
    /// the API call completes.
    /// </summary>
    private async Task TryInsertAndExitOnSuccess(GeodetickyProtokolInsertDTO insertDTO) {
      try {
        this.ShowLoading();

        // inserts protokol
        await client.InsertGeodetickyProtokolAsync(insertDTO);

        // notify the parent UC about successful insert
        Inserted?.Invoke(this, EventArgs.Empty);
        ShowSuccess("Protokol vložen");

        // close parent window if this control is hosted in one
        if (ParentForm is BasicContainerWindow parentWindow) {
          parentWindow.DialogResult = DialogResult.OK;
          parentWindow.Close();
        }
      }
      finally {
        this.HideLoading();
      }
    }

    #region StavebniObjekt change event methods
    /// <summary>
    /// Clearing the selection leaves the verifier list as it was. Emptying the list first keeps the
    /// previous object's verifiers from being offered while the new ones load.
    /// </summary>
    private async void stavebniObjektComboBox_EditValueChanged(object/*!*/ sender, EventArgs/*!*/ e) {
      // musi se vybrat alespon jeden Stavebni objekt
      var selectedStavebniObjekt = StavebniObjekt;
      if (selectedStavebniObjekt == null)
        return;

      OverilItems = [];

      await (overilItemsLoading = SetOverilItems(selectedStavebniObjekt.ID));
    }

    /// <summary>
    /// Starts completed, so LoadFrom's await returns at once when no object change has started a
    /// load.
    /// </summary>
    private Task overilItemsLoading = Task.CompletedTask;

    private async Task SetOverilItems(int stavebniObjektID) {
      // TypGeodetickeEvidence was checked in Load, so .Value is set here.
      var requiredRight = GetRequiredRightToSelectUsers(TypGeodetickeEvidence.Value);

      var usersWithRightDTO = await client.GetUsersWithRightAsync(requiredRight, stavebniObjektID, false);
      var usersWithRightModels = usersWithRightDTO.MapAll(UserWithRolesComboBoxModelMapper.Map);

      OverilItems = usersWithRightModels;
    }
    #endregion StavebniObjekt change event methods
  }
}
