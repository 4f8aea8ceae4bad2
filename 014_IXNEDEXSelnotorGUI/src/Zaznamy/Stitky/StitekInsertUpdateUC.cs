/*
 * Creates or edits one label inside a dialog. On load it fills the type lookup from the REST API
 * and, in Update mode, copies EditedItem into the editors. Save checks the name and type, then
 * sends either an update for EditedItem's ID or an insert for StavbaID with the signed-in user and
 * the current time. It closes the parent form with OK. The caller sets UserControlMode, and
 * StavbaID or EditedItem, before the control loads.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using Selnotor.Core.Mapping;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Zaznamy.Stitky
{
    /// <summary>
    /// A new label on StavbaID (Insert) or the EditedItem (Update); a successful save closes the dialog with OK.
    /// </summary>
    public partial class StitekInsertUpdateUC : XtraUserControlWithDesignModeFlag
    {
        private readonly RestApiClient client;
        private readonly AuthState authState;

        public StitekInsertUpdateUC()
        {
            InitializeComponent();

            client = DIHelpers.DIContainer.Get<RestApiClient>();
            authState = DIHelpers.DIContainer.Get<AuthState>();
        }

        /// <summary>
        /// Any value other than Update is handled as an insert, on load and on save.
        /// </summary>
        public UserControlMode UserControlMode { get; set; }

        /// <summary>
        /// Read only by the insert path.
        /// </summary>
        public int StavbaID { get; set; }

        /// <summary>
        /// Read only in Update mode, where it must not be null, because load and save use its
        /// fields without a check.
        /// </summary>
        public Stitek EditedItem { get; set; }

        // Without an own colour the label takes the colour of its type.
        private int? VlastniBarvaArgb => vlastniBarvaCheckEdit.Checked ? barvaButton.BackColor.ToArgb() : null;

        private async void StitekInsertUpdateUC_Load(object sender, EventArgs e)
        {
            if (designMode) return;

            // The check box is hidden on insert, and only the update path sends its value.
            ukoncenoSledovaniCheckEdit.Visible = UserControlMode == UserControlMode.Update;
            try
            {
                this.ShowLoading("načítají se typy štítků...");
                // The types are loaded before the edited values are copied, so the lookup already
                // holds the type whose ID is set below.
                typLookUpEdit.SetLookUpEditItems((await client.GetAllTypyStitkuAsync()).MapAll(TypStitkuComboboxModelUIMapper.Map));
            }
            finally
            {
                this.HideLoading();
            }

            if (UserControlMode != UserControlMode.Update) return;
            nazevTextEdit.Text = EditedItem.Nazev;
            popisMemoEdit.Text = EditedItem.Popis;
            // The lookup's value member is ID, so the editor holds an int that save reads back.
            typLookUpEdit.EditValue = EditedItem.Typ.ID;
            vlastniBarvaCheckEdit.Checked = EditedItem.VlastniBarvaArgb != null;
            // The button shows BarvaArgb whether or not an own colour is set; only the check box
            // decides, through VlastniBarvaArgb, whether that colour is sent.
            barvaButton.BackColor = Color.FromArgb(EditedItem.BarvaArgb);
            ukoncenoSledovaniCheckEdit.Checked = EditedItem.UkoncenoSledovani;
        }

        private void barvaButton_Click(object sender, EventArgs e)
        {
            using var dialog = new ColorDialog { Color = barvaButton.BackColor };
            if (dialog.ShowDialog() != DialogResult.OK) return;
            barvaButton.BackColor = dialog.Color;
            // Picking a colour also ticks the own-colour box; cancelling the dialog changes
            // neither.
            vlastniBarvaCheckEdit.Checked = true;
        }

        private async void saveButton_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(nazevTextEdit.Text))
            {
                ShowWarning("Vyplňte název štítku");
                return;
            }
            // The pattern rejects an empty lookup, whose value is not an int, and extracts the ID
            // in the same step.
            if (!(typLookUpEdit.EditValue is int typID))
            {
                ShowWarning("Vyberte typ štítku");
                return;
            }

            try
            {
                // The disabled button blocks a second click from sending another request while
                // this one runs.
                saveButton.Enabled = false;
                this.ShowLoading("Ukládání...");
                // An update sends the tracking-ended flag; an insert sends the author, the
                // building and the creation time instead.
                if (UserControlMode == UserControlMode.Update)
                    await client.UpdateStitekAsync(EditedItem.ID, new StitekUpdateDTO
                    {
                        Nazev = nazevTextEdit.Text, Popis = popisMemoEdit.Text, TypID = typID,
                        VlastniBarvaArgb = VlastniBarvaArgb, UkoncenoSledovani = ukoncenoSledovaniCheckEdit.Checked,
                    });
                else
                    await client.InsertStitekAsync(new StitekInsertDTO
                    {
                        Nazev = nazevTextEdit.Text, Popis = popisMemoEdit.Text, TypID = typID, VlastniBarvaArgb = VlastniBarvaArgb,
                        UserID = authState.User.ID, StavbaID = StavbaID, Vytvoreno = DateTime.Now,
                    });
            }
            finally
            {
                // This also runs on failure, so the form is usable again; the exception then
                // leaves the handler before the dialog is closed.
                this.HideLoading();
                saveButton.Enabled = true;
            }

            // Reached only after a successful save; the control must sit on a form, because
            // ParentForm is used without a check.
            ParentForm.DialogResult = DialogResult.OK;
            ParentForm.Close();
        }
    }
}
