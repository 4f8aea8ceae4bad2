/*
 * A WinForms control for linking a company to a construction object in a chosen role, then saving
 * that link through the REST client. On load outside the designer, it fetches the role types
 * available for the construction object and all companies, maps them to view models, fills two
 * lookup editors and enables saving. Save checks that both a role and a company are picked, builds
 * an insert DTO, sends it, stores the returned ID, raises Inserted and closes the parent form with
 * OK. Only the parameterised constructor sets the construction object ID; the parameterless one
 * leaves it at 0.
 */
using DevExpress.XtraEditors;
using IXNEDEX.Selnotor.API.Models.Firmy;
using IXNEDEX.Selnotor.API.Models.StranaA.UcastniciVystavby;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Firmy.Mappers;
using IXNEDEX.Selnotor.GUI.Firmy.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Core.Mapping;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.StranaA.UcastniciVystavby
{
    public class UcastnikVystavbyInsertUC : XtraUserControlWithDesignModeFlag
    {
        private readonly AuthState authState;
        private readonly RestApiClient client;

        /// <summary>
        /// Fixed at construction; it filters the role types fetched and goes into the insert DTO.
        /// </summary>
        private readonly int StavebniObjektID;

        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SimpleButton saveButton;
        private TableLayoutPanel tableLayoutPanel;
        private BindingSource firmaGridModelBindingSource;
        private BindingSource typUcastnikaVystavbyComboboxModelBindingSource;
        private DevExpress.XtraEditors.LookUpEdit firmaLookUpEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LookUpEdit typUcastnikaVystavbyLookUpEdit;
        private IContainer components;

        /// <summary>
        /// Chains to the parameterless constructor first, so the components and services exist
        /// before the ID is stored.
        /// </summary>
        public UcastnikVystavbyInsertUC(int stavebniObjektID)
            : this()
        {
            StavebniObjektID = stavebniObjektID;
        }

        public UcastnikVystavbyInsertUC()
        {
            InitializeComponent();
            authState = DIHelpers.DIContainer.Get<AuthState>();
            client = DIHelpers.DIContainer.Get<RestApiClient>();
        }

        /// <summary>
        /// Set only after a successful insert; stays 0 if the insert call throws.
        /// </summary>
        public int InsertedID { get; private set; }

        /// <summary>
        /// Raised after InsertedID is set and before the form closes, so handlers can read the new
        /// ID.
        /// </summary>
        public event EventHandler Inserted;

        private async void UcastnikVystavbyUC_Load(object sender, EventArgs e)
        {
            // Skips the server calls when the control is hosted by the designer.
            if (designMode)
                return;

            this.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);
            try
            {
                await InitializeForm();
            }
            finally
            {
                this.HideLoading();
            }
        }

        private async Task InitializeForm()
        {
            try
            {
                this.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);
                var typy = await client.GetAllAvailableTypyUcastnikuVystavbyAsync(StavebniObjektID);
                // The two requests run one after the other; if either throws, the lists stay
                // unfilled and the exception leaves through the async void Load handler.
                var firmy = await client.GetAllFirmyAsync();

                FirmaItems = firmy.MapAll(FirmaGridModelMapper.Map);

                TypUcastnikaVystavbyItems = typy.MapAll(TypUcastnikaVystavbyComboboxModelMapper.Map);
                // Reached only after both lists are loaded.
                saveButton.Enabled = true;
            }
            finally
            {
                this.HideLoading();
            }
        }

        private System.Collections.Generic.List<TypUcastnikaVystavbyComboboxModel> TypUcastnikaVystavbyItems
        {
            get => typUcastnikaVystavbyLookUpEdit.GetLookUpEditItems<TypUcastnikaVystavbyComboboxModel>();
            set => typUcastnikaVystavbyLookUpEdit.SetLookUpEditItems(value);
        }

        private TypUcastnikaVystavbyComboboxModel TypUcastnikaVystavby
        {
            get => typUcastnikaVystavbyLookUpEdit.EditValue as TypUcastnikaVystavbyComboboxModel;
            set => typUcastnikaVystavbyLookUpEdit.EditValue = value;
        }

        public FirmaGridModel Firma
        {
            get => firmaLookUpEdit.EditValue as FirmaGridModel;
            set => firmaLookUpEdit.EditValue = value;
        }

        public System.Collections.Generic.List<FirmaGridModel> FirmaItems
        {
            get => firmaLookUpEdit.GetLookUpEditItems<FirmaGridModel>();
            set => firmaLookUpEdit.SetLookUpEditItems(value);
        }

        /// <summary>
        /// The role is checked before the company, so only the first missing selection is reported.
        /// </summary>
        private bool IsDataValid()
        {
            if (TypUcastnikaVystavby is null)
            {
                ShowInfo("Zvolte roli/pozici firmy na stavebním deníku");
                return false;
            }

            if (Firma is null)
            {
                ShowInfo("Vyberte firmu");
                return false;
            }

            return true;
        }

        private async void saveButton_Click(object sender, EventArgs e)
        {
            if (!IsDataValid())
                return;

            // The role model's ID is cast straight to TypUcastnikaVystavbyEnum, so the IDs the
            // server returns must match the enum values.
            var data = new UcastnikVystavbyInsertDTO
            {
                FirmaID = Firma.ID,
                TypUcastnikaVystavby = (TypUcastnikaVystavbyEnum)TypUcastnikaVystavby.ID,
                StavebniObjektID = StavebniObjektID,
            };

            await TryInsertAndExitOnSuccess(data);
        }

        private async Task TryInsertAndExitOnSuccess(UcastnikVystavbyInsertDTO data)
        {
            try
            {
                saveButton.Enabled = false;
                this.ShowLoading("Přidávání účastníka výstavby (firmy na deníku) do systému");
                // If this throws, the event, message and close are skipped, and the finally block
                // re-enables save for another try.
                InsertedID = await client.InsertUcastnikVystavbyAsync(data);
                Inserted?.Invoke(this, EventArgs.Empty);
                ShowSuccess("Účastník přidán");
                // Setting DialogResult before Close lets whoever showed the dialog see OK; this
                // needs the control to sit on a form.
                ParentForm.DialogResult = DialogResult.OK;
                ParentForm.Close();
            }
            finally
            {
                this.HideLoading();
                saveButton.Enabled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both lookup editors take their data from BindingSources typed by the model classes and
        /// show each item's Nazev; the Save and Load handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcastnikVystavbyInsertUC));
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            saveButton = new DevExpress.XtraEditors.SimpleButton();
            tableLayoutPanel = new System.Windows.Forms.TableLayoutPanel();
            firmaLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            firmaGridModelBindingSource = new System.Windows.Forms.BindingSource(components);
            typUcastnikaVystavbyComboboxModelBindingSource = new System.Windows.Forms.BindingSource(components);
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            typUcastnikaVystavbyLookUpEdit = new DevExpress.XtraEditors.LookUpEdit();
            tableLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(firmaLookUpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(firmaGridModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(typUcastnikaVystavbyComboboxModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(typUcastnikaVystavbyLookUpEdit.Properties)).BeginInit();
            SuspendLayout();
            // 
            // labelControl2
            // 
            labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl2.Location = new System.Drawing.Point(3, 43);
            labelControl2.Name = "labelControl2";
            labelControl2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            labelControl2.Size = new System.Drawing.Size(94, 34);
            labelControl2.TabIndex = 2;
            labelControl2.Text = "Role firmy";
            // 
            // labelControl3
            // 
            labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl3.Location = new System.Drawing.Point(3, 83);
            labelControl3.Name = "labelControl3";
            labelControl3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            labelControl3.Size = new System.Drawing.Size(94, 34);
            labelControl3.TabIndex = 3;
            labelControl3.Text = "Firma";
            // 
            // saveButton
            // 
            saveButton.Dock = System.Windows.Forms.DockStyle.Fill;
            saveButton.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            saveButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("saveButton.ImageOptions.SvgImage");
            saveButton.Location = new System.Drawing.Point(103, 123);
            saveButton.Name = "saveButton";
            saveButton.Size = new System.Drawing.Size(394, 42);
            saveButton.TabIndex = 12;
            saveButton.Text = "Uložit";
            saveButton.Click += saveButton_Click;
            // 
            // tableLayoutPanel
            // 
            tableLayoutPanel.ColumnCount = 2;
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
            tableLayoutPanel.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            tableLayoutPanel.Controls.Add(labelControl1, 0, 0);
            tableLayoutPanel.Controls.Add(saveButton, 1, 3);
            tableLayoutPanel.Controls.Add(labelControl3, 0, 2);
            tableLayoutPanel.Controls.Add(labelControl2, 0, 1);
            tableLayoutPanel.Controls.Add(typUcastnikaVystavbyLookUpEdit, 1, 1);
            tableLayoutPanel.Controls.Add(firmaLookUpEdit, 1, 2);
            tableLayoutPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            tableLayoutPanel.Location = new System.Drawing.Point(0, 0);
            tableLayoutPanel.Name = "tableLayoutPanel";
            tableLayoutPanel.RowCount = 4;
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            tableLayoutPanel.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            tableLayoutPanel.Size = new System.Drawing.Size(500, 168);
            tableLayoutPanel.TabIndex = 27;
            // 
            // firmaLookUpEdit
            // 
            firmaLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            firmaLookUpEdit.Location = new System.Drawing.Point(103, 84);
            firmaLookUpEdit.Name = "firmaLookUpEdit";
            firmaLookUpEdit.Properties.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
            firmaLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            firmaLookUpEdit.Properties.DataSource = firmaGridModelBindingSource;
            firmaLookUpEdit.Properties.DisplayMember = "Nazev";
            firmaLookUpEdit.Properties.NullText = "";
            firmaLookUpEdit.Properties.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            firmaLookUpEdit.Properties.PopupWidthMode = DevExpress.XtraEditors.PopupWidthMode.UseEditorWidth;
            firmaLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            firmaLookUpEdit.Size = new System.Drawing.Size(394, 30);
            firmaLookUpEdit.TabIndex = 20;
            // 
            // firmaGridModelBindingSource
            // 
            firmaGridModelBindingSource.DataSource = typeof(FirmaGridModel);
            // 
            // typUcastnikaVystavbyComboboxModelBindingSource
            // 
            typUcastnikaVystavbyComboboxModelBindingSource.DataSource = typeof(TypUcastnikaVystavbyComboboxModel);
            // 
            // labelControl1
            // 
            labelControl1.Appearance.Options.UseTextOptions = true;
            labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            tableLayoutPanel.SetColumnSpan(labelControl1, 2);
            labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            labelControl1.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            labelControl1.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("labelControl1.ImageOptions.SvgImage");
            labelControl1.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            labelControl1.Location = new System.Drawing.Point(3, 3);
            labelControl1.Name = "labelControl1";
            labelControl1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            labelControl1.Size = new System.Drawing.Size(494, 34);
            labelControl1.TabIndex = 22;
            labelControl1.Text = "Zadejte roli firmy na tomto stavebním deníku";
            // 
            // typUcastnikaVystavbyLookUpEdit
            // 
            typUcastnikaVystavbyLookUpEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            typUcastnikaVystavbyLookUpEdit.Location = new System.Drawing.Point(103, 45);
            typUcastnikaVystavbyLookUpEdit.Name = "typUcastnikaVystavbyLookUpEdit";
            typUcastnikaVystavbyLookUpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            typUcastnikaVystavbyLookUpEdit.Properties.DataSource = typUcastnikaVystavbyComboboxModelBindingSource;
            typUcastnikaVystavbyLookUpEdit.Properties.DisplayMember = "Nazev";
            typUcastnikaVystavbyLookUpEdit.Properties.NullText = "";
            typUcastnikaVystavbyLookUpEdit.Properties.TextPadding = new System.Windows.Forms.Padding(5);
            typUcastnikaVystavbyLookUpEdit.Size = new System.Drawing.Size(394, 30);
            typUcastnikaVystavbyLookUpEdit.TabIndex = 23;
            // 
            // UcastnikVystavbyInsertUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(tableLayoutPanel);
            Name = "UcastnikVystavbyInsertUC";
            Size = new System.Drawing.Size(500, 168);
            Load += UcastnikVystavbyUC_Load;
            tableLayoutPanel.ResumeLayout(false);
            tableLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(firmaLookUpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(firmaGridModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(typUcastnikaVystavbyComboboxModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(typUcastnikaVystavbyLookUpEdit.Properties)).EndInit();
            ResumeLayout(false);
        }
    }
}
