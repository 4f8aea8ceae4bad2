/*
 * A user control for adding a person to a work group or for changing the company and roles of an
 * existing member. On load it fetches the site, the users holding a given right on its first
 * building object, all companies and all roles, and fills the three look-up editors with them. In
 * update mode it then preselects the values from EditedItem. Mode is read only after loading, so
 * it and StavbaID need to be set before the control loads. Confirming validates the selection,
 * then either builds InsertResult or writes into EditedItem, and raises Success in both cases.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.GUI.Firmy.Mappers;
using IXNEDEX.Selnotor.GUI.Firmy.Models;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Mappers;
using IXNEDEX.Selnotor.GUI.Shared.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using Selnotor.Users.API.Models;
using WinForms.GridHelpers.RowWithStatus;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny;

public partial class OsobaVPracovniSkupineInsertUpdateUC : XtraUserControlWithDesignModeFlag
{
    #region Fields
    /// <summary>
    /// Backing field for Mode, written only by ApplyMode after it accepts the value.
    /// </summary>
    WinForms.Utils.UserControlMode _mode;
    private readonly IXNEDEX.Selnotor.RestApi.Client.RestApiClient client;

    #endregion /Fields 

    #region Ctor
    public OsobaVPracovniSkupineInsertUpdateUC()
    {
        InitializeComponent();
        // The client is resolved from the DI container in the constructor, so the container must
        // be configured before this control is created.
        client = DIHelpers.DIContainer.Get<RestApiClient>();
    }
    #endregion /Ctor 

    #region Public properties
    public int? PracovniSkupinaID { get; set; }

    /// <summary>
    /// Site whose building objects decide which users are offered; InitializeForm reads it on load.
    /// </summary>
    public int StavbaID { get; set; }

    public event EventHandler? Inserted;
    public event EventHandler? Updated;

    /// <summary>
    /// In UpdateWithButton mode this row is loaded into the editors and modified in place on
    /// confirm; if it is null then, InitializeForm throws.
    /// </summary>
    public OsobaVPracovniSkupineGridModel? EditedItem { get; set; }

    public UserWithRolesComboBoxModel? Osoba
    {
        get => osobaLookUpEdit.EditValue as UserWithRolesComboBoxModel;
        set => osobaLookUpEdit.EditValue = value;
    }

    public List<UserWithRolesComboBoxModel> OsobyItems
    {
        get => osobaLookUpEdit.GetLookUpEditItems<UserWithRolesComboBoxModel>();
        set => osobaLookUpEdit.SetLookUpEditItems(value);
    }

    public FirmaGridModel? Firma
    {
        get => firmaLookUpEdit.EditValue as FirmaGridModel;
        set => firmaLookUpEdit.EditValue = value;
    }

    public List<FirmaGridModel> FirmaItems
    {
        get => firmaLookUpEdit.GetLookUpEditItems<FirmaGridModel>();
        set => firmaLookUpEdit.SetLookUpEditItems(value);
    }

    /// <summary>
    /// The role editor uses a value list (EditValueType ValueList in the designer), so this
    /// property gets and sets lists of selected items instead of a single EditValue.
    /// </summary>
    public List<RoleSimpleSTypyOpravneniComboBoxModel> Role
    {
        get => roleLookUpEdit.GetSelectedItems<RoleSimpleSTypyOpravneniComboBoxModel>();
        set => roleLookUpEdit.SetSelectedItems(value);
    }

    public List<RoleSimpleSTypyOpravneniComboBoxModel> RoleItems
    {
        get => roleLookUpEdit.GetLookUpEditItems<RoleSimpleSTypyOpravneniComboBoxModel>();
        set => roleLookUpEdit.SetLookUpEditItems(value);
    }

    /// <summary>
    /// The setter goes through ApplyMode, which throws for any mode other than Insert and
    /// UpdateWithButton before storing it.
    /// </summary>
    public WinForms.Utils.UserControlMode Mode
    {
        get => _mode;
        set => ApplyMode(value);
    }
    #endregion /Public properties 

    /// <summary>
    /// Insert enables confirm at once; update starts disabled until CanSaveEditedItem sees a
    /// changed company or role set.
    /// </summary>
    private void ApplyMode(WinForms.Utils.UserControlMode mode)
    {
        switch (mode)
        {
            case WinForms.Utils.UserControlMode.Insert:
                confirmButton.Enabled = true;
                break;
            case WinForms.Utils.UserControlMode.UpdateWithButton:
                confirmButton.Enabled = false;
                break;
            default:
                throw new ArgumentOutOfRangeException($"{GetType().Name} does not support user control mode {mode}");
        }

        _mode = mode;
    }

    #region Form load
    /// <summary>
    /// This is an async void handler, so exceptions from InitializeForm, such as a missing
    /// EditedItem, are raised on the UI thread rather than returned to a caller.
    /// </summary>
    private async void OsobaVPracovniSkupineInsertUpdateUC_Load(object sender, EventArgs e)
    {
        if (designMode)
            return;

        await InitializeForm();
    }

    #endregion /Form load 

    private async Task InitializeForm()
    {
        // Confirm stays disabled while loading, so a click cannot validate against empty item
        // lists.
        confirmButton.Enabled = false;

        try
        {
            this.ShowLoading();
            //Nutným krokem je získání ID počáteční stavby pacovní skupiny
            var stavba = await client.GetStavbaAsync(StavbaID);

            // The users query needs a building object ID; without one the method returns early,
            // leaving the lists empty and confirm disabled.
            if (stavba.StavebniObjekty.Count == 0)
            {
                ShowInfo("Stavba neobsahuje stavební objekty. Nelze načíst seznam osob.");
                return;
            }

            // Only the first building object is queried, so users with the right only on other
            // objects are not offered.
            var firstStavebniObjektID = stavba.StavebniObjekty.First().ID;

            //Pak je potřeba načíst všechny lidi s nějakými právy v této stavbě
            var workingParties = await client.GetUsersWithRightAsync(UserRightEnum.PRACOVNI_SKUPINA_NABIZET_SE_PRO_PRIDANI_DO_PRACOVNI_SKUPINY, firstStavebniObjektID);

            OsobyItems = workingParties
                .MapAll(UserWithRolesComboBoxModelMapper.Map);

            var firmy = await client.GetAllFirmyAsync();
            FirmaItems = firmy.MapAll(FirmaGridModelMapper.Map);

            //Načtení všech rolí
            var roleSimpleStypyOpravneni = await client.GetAllRoleSimpleSTypyOpravneniAsync();
            RoleItems = roleSimpleStypyOpravneni
                .MapAll(RoleSimpleSTypyOpravneniComboBoxModelMapper.Map);
        }
        finally
        {
            // Runs on early return and on exceptions too, so the loading panel never stays
            // visible.
            this.HideLoading();
        }


        switch (Mode)
        {
            case UserControlMode.Insert:
                confirmButton.Enabled = true;
                break;
            case UserControlMode.UpdateWithButton:
                if (EditedItem == null)
                    throw new InvalidOperationException(
                        $"Edited item must be filled in Edit mode");
                // The person identifies the row, so in update mode only the company and the roles
                // can change.
                osobaLookUpEdit.Enabled = false; //zakázání editace při update režimu
                // LoadFromData searches the item lists, so it must run after they are filled
                // above.
                LoadFromData(EditedItem);
                confirmButton.Enabled = false;
                break;
            default:
                throw new ArgumentOutOfRangeException();
        }
    }

    private void LoadFromData(OsobaVPracovniSkupineGridModel data)
    {
        // The row ID is compared with User.ID, matching how the insert branch sets ID from
        // Osoba.User.ID.
        var osoba = OsobyItems
            .Where(item => item.User.ID == data.ID)
            .FirstOrDefault();

        if (osoba == null)
            throw new InvalidOperationException($"Osoba ID {data.ID} nenalezena");

        Osoba = osoba;

        var firma = FirmaItems
            .FindByID(data.FirmaID);

        if (firma == null)
            throw new InvalidOperationException($"Firma ID {data.FirmaID} nenalezena");

        Firma = firma;

        var roles = RoleItems
            .Where(item => data.RoleIDs.Contains(item.ID))
            .ToList();

        // Any stored ID with no loaded role lowers the count; for example IDs {1,2,5} with only 1
        // and 2 loaded gives 2 != 3 and throws.
        if (roles.Count != data.RoleIDs.Count)
            throw new InvalidOperationException("Některá role nebyla nenalezena");

        Role = roles;
    }


    private void confirmButton_Click(object sender, EventArgs e)
    {
        // IsDataValid stops at the first missing selection, so Osoba and Firma are non-null below.
        if (!IsDataValid())
            return;

        if (Mode == WinForms.Utils.UserControlMode.Insert)
        {
            // Role names are joined with newlines, so two roles become two lines of text; Status
            // New marks the row as added.
            var insertResult = new OsobaVPracovniSkupineGridModel
            {
                ID = Osoba.User.ID,
                Firma = Firma!.Nazev,
                FirmaID = Firma.ID,
                Jmeno = Osoba.User.FullName,
                RoleText = string.Join(Environment.NewLine, Role.Select(role => role.Nazev)),
                RoleIDs = Role.GetIDs(),
                Status = RowStatus.New,
            };

            InsertResult = insertResult;

            Success?.Invoke(this, EventArgs.Empty);
        }

        if (Mode == WinForms.Utils.UserControlMode.UpdateWithButton)
        {
            // The caller's object is changed in place; the person is left as it was, since its
            // editor is locked.
            EditedItem.Firma = Firma!.Nazev;
            EditedItem.FirmaID = Firma.ID;
            EditedItem.RoleIDs = Role.GetIDs();
            EditedItem.RoleText = string.Join(Environment.NewLine, Role.Select(role => role.Nazev));

            Success?.Invoke(this, EventArgs.Empty);
        }
    }
    /// <summary>
    /// Raised for both modes; handlers read InsertResult after an insert and EditedItem after an
    /// update.
    /// </summary>
    public event EventHandler Success;

    public OsobaVPracovniSkupineGridModel? InsertResult { get; private set; }


    /// <summary>
    /// Checks person, then company, then at least one role, each with its own message.
    /// </summary>
    private bool IsDataValid()
    {
        if (Osoba == null)
        {
            ShowInfo("Vyberte osobu");
            return false;
        }

        if (Firma == null)
        {
            ShowInfo("Vyberte firmu");
            return false;
        }

        if (Role.Count == 0)
        {
            ShowInfo("Vyberte role/pracovní pozice");
            return false;
        }


        return true;
    }

    /// <summary>
    /// Only update mode recomputes the button; in insert mode it stays enabled.
    /// </summary>
    private void firmaLookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
        if (Mode == WinForms.Utils.UserControlMode.UpdateWithButton)
            confirmButton.Enabled = CanSaveEditedItem();
    }

    private void roleLookUpEdit_EditValueChanged(object sender, EventArgs e)
    {
        if (Mode == WinForms.Utils.UserControlMode.UpdateWithButton)
            confirmButton.Enabled = CanSaveEditedItem();
    }

    /// <summary>
    /// With no company or no roles this returns false. Otherwise, with the same company and role
    /// IDs {1,2} against stored {1,2} it returns false; changing the company or the role set, as
    /// judged by ContainsSameIDs, returns true.
    /// </summary>
    private bool CanSaveEditedItem()
    {
        if (Firma == null || Role.Count == 0)
            return false;

        bool rolesNotTheSame = !Role.GetIDs().ContainsSameIDs(EditedItem.RoleIDs);

        return Firma.ID != EditedItem.FirmaID || rolesNotTheSame;
    }
}
