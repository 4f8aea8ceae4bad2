/*
 * A form that either builds a new machine-type entry for a work group or changes the count of an
 * existing one. On Load it fetches every machine type for StavbaID through the REST client and
 * fills the lookup. Then, depending on Mode, it either enables the confirm button (Insert) or
 * locks the type, shows EditedItem and keeps confirm off until the count changes (Edit). Confirm
 * validates the input, then either stores a new object in InsertResult or writes Pocet into
 * EditedItem, and raises Success. Callers must set StavbaID, Mode and, for Edit, EditedItem before
 * the control loads.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DIHelpers;
using DevExpress.XtraEditors;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.Mechanizace.TypyStroju;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using EditorButton = DevExpress.XtraEditors.Controls.EditorButton;
using Padding = System.Windows.Forms.Padding;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny
{
    public partial class TypyStrojuVPracovniSkupineInsertUpdateUC : XtraUserControlWithDesignModeFlag
    {
        #region Stavba ID

        /// <summary>
        /// Copied into each new item; a null value becomes 0 there.
        /// </summary>
        public int? PracovniSkupinaID { get; set; }

        /// <summary>
        /// Must be set before Load, because 0 makes Load throw.
        /// </summary>
        public int StavbaID { get; set; }

        #endregion

        #region Clients

        private readonly RestApiClient client;

        #endregion

        public event EventHandler Inserted;

        public event EventHandler Updated;

        public TypStrojeVPracovniSkupineGridModel EditedItem { get; set; }

        public TypStrojeGridModel Typ
        {
            // Yields null when nothing is selected or the value is not a TypStrojeGridModel.
            get => typLookUpEdit.EditValue as TypStrojeGridModel;

            set => typLookUpEdit.EditValue = value;
        }

        public List<TypStrojeGridModel> TypItems
        {
            get => typLookUpEdit.GetLookUpEditItems<TypStrojeGridModel>();
            set => typLookUpEdit.SetLookUpEditItems(value);
        }

        private int Pocet
        {
            // A null edit value converts to 0, which IsDataValid rejects; the designer otherwise
            // limits the spin to whole numbers from 1 to 10000000.
            get => Convert.ToInt32(pocetSpinEdit.EditValue);
            set => pocetSpinEdit.EditValue = value;
        }

        public TypyStrojuVPracovniSkupineInsertUpdateUC()
        {
            InitializeComponent();
            client = DIContainer.Get<RestApiClient>();
        }

        private UserControlMode _mode;

        public UserControlMode Mode
        {
            get => _mode;

            // Goes through ApplyMode, so an unsupported mode throws and leaves _mode unchanged.
            set => ApplyMode(value);
        }

        private void ApplyMode(UserControlMode mode)
        {
            switch (mode)
            {
                case UserControlMode.Insert:
                    confirmButton.Enabled = true;
                    break;

                case UserControlMode.Edit:
                    confirmButton.Enabled = false;
                    break;

                default:
                    throw new ArgumentOutOfRangeException(
                        $"{GetType().Name} does not support user control mode {mode}");
            }

            // Stored only after the switch accepted the mode.
            _mode = mode;
        }

        private async void TypyStrojuVPracovniSkupineInsertUpdateUC_Load(object sender, EventArgs e)
        {
            if (designMode)
            {
                return;
            }

            if (StavbaID == 0)
            {
                throw new InvalidOperationException();
            }

            await InitializeForm();
        }

        private async Task InitializeForm()
        {
            // Kept off while the types load, so the lookup cannot be confirmed while it is still
            // empty.
            confirmButton.Enabled = false;

            try
            {
                this.ShowLoading("Prosím, čekejte", "načítají se data ...");

                var types = (await client.GetAllTypStrojeAsync(StavbaID)).MapAll(TypStrojeGridModelMapper.Map);
                TypItems = types;
            }
            finally
            {
                // Runs even when the fetch throws, so the loading panel is never left showing.
                this.HideLoading();
            }

            switch (Mode)
            {
                case UserControlMode.Insert:
                    confirmButton.Enabled = true;
                    break;

                case UserControlMode.Edit:
                    if (EditedItem == null)
                    {
                        throw new InvalidOperationException("Edited item must be filled in Edit mode");
                    }

                    // In Edit mode only the count can change; the type stays fixed.
                    typLookUpEdit.Enabled = false;
                    LoadFromData(EditedItem);

                    // Set explicitly because filling Pocet fires pocetSpinEdit_EditValueChanged;
                    // the equal counts keep the button off until the user changes the value.
                    confirmButton.Enabled = false;
                    break;

                default:
                    throw new ArgumentOutOfRangeException();
            }
        }

        private void LoadFromData(TypStrojeVPracovniSkupineGridModel data)
        {
            // Looks up the saved type ID in the freshly loaded list; a type that is no longer
            // returned throws instead of showing an empty selection.
            var typ = TypItems.FindByID(data.TypStrojeID);
            if (typ == null)
            {
                throw new InvalidOperationException($"Typ ID {data.TypStrojeID} nenalezen");
            }

            Typ = typ;
            Pocet = data.Pocet;
        }

        private void confirmButton_Click(object sender, EventArgs e)
        {
            if (!IsDataValid())
            {
                return;
            }

            // The new item is not saved here; the caller reads InsertResult when Success fires.
            if (Mode == UserControlMode.Insert)
            {
                var newItem = new TypStrojeVPracovniSkupine
                {
                    TypStroje = Typ.Original,
                    Pocet = Pocet,
                    PracovniSkupinaID = PracovniSkupinaID ?? 0,
                };

                InsertResult = newItem;
                Success?.Invoke(this, EventArgs.Empty);
            }

            if (Mode == UserControlMode.Edit)
            {
                // Changes the caller's object in place; only Pocet is updated.
                EditedItem.Pocet = Pocet;

                Success?.Invoke(this, EventArgs.Empty);
            }
        }

        public event EventHandler Success;

        public TypStrojeVPracovniSkupine InsertResult { get; private set; }

        private bool IsDataValid()
        {
            if (Typ == null)
            {
                ShowInfo("Vyberte typ stroje");
                return false;
            }

            if (Pocet <= 0)
            {
                ShowInfo("Zadejte kladný počet typu stroje");
                return false;
            }

            return true;
        }

        private void pocetSpinEdit_EditValueChanged(object sender, EventArgs e)
        {
            var pocet = Pocet;

            if (Mode == UserControlMode.Edit)
            {
                // For example, with EditedItem.Pocet at 3, spinning to 4 enables confirm and
                // spinning back to 3 disables it again.
                confirmButton.Enabled = pocet != EditedItem.Pocet;
            }
        }
    }
}
