/*
 * Shows one work group with read-only name, firm and type, plus two child grids for persons and
 * machinery types. Setting PracovniSkupina is the entry point. It gives both grids the group's
 * Stavba ID, stores the group and then runs the load handler. That handler fills the text fields,
 * replaces both grids' row lists with mapped copies of the group's lists, and enables each grid
 * according to the group type's flags. SetMechanizace either splits the lower panel between the
 * two grids or hides the machinery grid.
 */
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Mechanizace;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.API.Models.PracovniSkupiny.Pracovnici;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models;
using IXNEDEX.Selnotor.GUI.PracovniSkupiny.PracovniSkupiny.Models.Mappers;
using IXNEDEX.Selnotor.RestApi.Client;
using System;
using System.ComponentModel;
using DevExpress.XtraEditors;
using Selnotor.Core.Mapping;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.PracovniSkupiny.ZaznamyPouziti
{
    public partial class PracovniSkupinaZaznamPouzitiInsertUC : XtraUserControlWithDesignModeFlag
    {
        private readonly RestApiClient client;
        /// <summary>
        /// Null until the setter runs; the load handler dereferences it, so the handler must only
        /// run after a value is assigned.
        /// </summary>
        private PracovniSkupina _pracovniSkupina;

        public PracovniSkupinaZaznamPouzitiInsertUC()
        {
            InitializeComponent();
            client = DIHelpers.DIContainer.Get<RestApiClient>();
            // Both child grids get the same row-status display flags, after InitializeComponent
            // has created them.
            osobyUC.UseRowStatusColorAndFont = true;
            osobyUC.UseRowStatusIconTooltip = true;
            osobyUC.UseRowStatusRowIndicatorIcon = true;
            mechanizaceUC.UseRowStatusColorAndFont = true;
            mechanizaceUC.UseRowStatusIconTooltip = true;
            mechanizaceUC.UseRowStatusRowIndicatorIcon = true;
        }

        public PracovniSkupina PracovniSkupina
        {
            get
            {
                return _pracovniSkupina;
            }
            set
            {
                // The value and its Stavba must be non-null here; the Stavba ID reaches the
                // children before the handler replaces their Items.
                osobyUC.StavbaID = value.Stavba.ID;
                mechanizaceUC.StavbaID = value.Stavba.ID;

                _pracovniSkupina = value;
                // Filled here, not on Load: a control on a tab never shown gets no Load, yet its rows are saved.
                ZaznamyPouzitiPracovniSkupinyInsertUC_Load(this, EventArgs.Empty);
            }
        }

        public string Nazev { get { return nazevTextEdit.Text; } set { nazevTextEdit.Text = value; } }
        public string Firma { get { return firmaTextEdit.Text; } set { firmaTextEdit.Text = value; } }
        public string Typ { get { return typTextEdit.Text; } set { typTextEdit.Text = value; } }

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

        /// <summary>
        /// Runs from the PracovniSkupina setter, because this handler reads its Typ and lists directly.
        /// </summary>
        private void ZaznamyPouzitiPracovniSkupinyInsertUC_Load(object sender, EventArgs e)
        {
            InitializeForm();
            LoadFromData(PracovniSkupina);

            // A type without persons still shows the persons grid, only disabled, while a type
            // without machinery also has that grid hidden by SetMechanizace.
            osobyUC.Enabled = PracovniSkupina.Typ.ObsahujeOsoby;
            mechanizaceUC.Enabled = PracovniSkupina.Typ.ObsahujeMechanizaci;
        }

        private void InitializeForm()
        {
            // Resets to the hidden-machinery layout; LoadFromData then calls SetMechanizace again
            // with the type's flag, so a group with machinery ends at a 50/50 split.
            SetMechanizace(false);
        }

        private void LoadFromData(PracovniSkupina data)
        {
            Nazev = data.Nazev;
            Firma = data.Firma.Nazev; //není editovatelné
            Typ = data.Typ.Nazev; //není editovatelné

            SetMechanizace(data.Typ.ObsahujeMechanizaci);

            // Each assignment wraps a freshly mapped list in a new BindingList and replaces the
            // child grid's Items, dropping rows shown for any earlier group.
            var osoby = data.Osoby.MapAll<OsobaVPracovniSkupine, OsobaVPracovniSkupineGridModel>(OsobaVPracovniSkupineGridModelMapper.Map);
            Osoby = new BindingList<OsobaVPracovniSkupineGridModel>(osoby);

            var mechanizace = data.Mechanizace.MapAll<TypStrojeVPracovniSkupine, TypStrojeVPracovniSkupineGridModel>(TypStrojeVPracovniSkupineGridModelMapper.Map);
            Mechanizace = new BindingList<TypStrojeVPracovniSkupineGridModel>(mechanizace);
        }

        /// <summary>
        /// The two branches are mutually exclusive. For true, both columns get 50 percent; for
        /// false, they get 100 and 0, so the persons grid fills the whole panel. SuspendLayout and
        /// ResumeLayout apply the width and visibility changes in a single layout pass.
        /// </summary>
        private void SetMechanizace(bool mechanizace)
        {
            if (mechanizace)
            {
                osobyMechanizaceTableLayoutPanel.SuspendLayout();
                osobyMechanizaceTableLayoutPanel.ColumnStyles[0].Width = 50;
                osobyMechanizaceTableLayoutPanel.ColumnStyles[1].Width = 50;
                mechanizaceGroupControl.Visible = true;
                osobyMechanizaceTableLayoutPanel.ResumeLayout();
            }

            if (!mechanizace)
            {
                osobyMechanizaceTableLayoutPanel.SuspendLayout();
                osobyMechanizaceTableLayoutPanel.ColumnStyles[0].Width = 100;
                osobyMechanizaceTableLayoutPanel.ColumnStyles[1].Width = 0;
                mechanizaceGroupControl.Visible = false;
                osobyMechanizaceTableLayoutPanel.ResumeLayout();
            }
        }
    }
}
