/*
 * Edits the note of one geodetic protocol: the item-taking constructor copies its note into the
 * memo, and the save button sends the memo text for that item's ID, then raises Updated and shows
 * a success message.
 */
using System;
using DevExpress.XtraEditors;
using IXNEDEX.Selnotor.API.Models.GeodetickaEvidence;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using WinForms.Utils;
using static LoadingPanel.ControlExtensions;

namespace IXNEDEX.Selnotor.GUI.GeodetickaEvidence {
    public partial class GeodetickaEvidencePoznamkaUpdateUC : XtraUserControlWithDesignModeFlag {
        public GeodetickaEvidencePoznamkaUpdateUC() {
            InitializeComponent();

            client = DIHelpers.DIContainer.Get<RestApiClient>();
        }

        /// <summary>
        /// The chained this() runs InitializeComponent first, so the memo exists before Poznamka
        /// writes into it.
        /// </summary>
        public GeodetickaEvidencePoznamkaUpdateUC(GeodetickyProtokol item) : this() {
            this.Item = item;
            this.Poznamka = item.Poznamka;
        }

        public GeodetickyProtokol Item { get; private set; }

        /// <summary>
        /// Returns the current memo text, including unsaved edits, not the item's stored note.
        /// </summary>
        public String Poznamka {
            get {
                return poznamkaMemoEdit.Text;
            }
            private set {
                poznamkaMemoEdit.Text = value;
            }
        }

        public event EventHandler Updated;

        readonly RestApiClient client;

        private async void saveButton_Click(object sender, EventArgs e) {
            try {
                this.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);

                await client.UpdateGeodetickyProtokolPoznamkaAsync(this.Item.ID, this.Poznamka);

                this.HideLoading();

                // Reached only if the update call completes without throwing; the finally block
                // still hides the loading panel either way.
                Updated?.Invoke(this, EventArgs.Empty);

                ShowSuccess("Poznámka uložena.");
            }
            finally {
                this.HideLoading();
            }
        }
    }
}
