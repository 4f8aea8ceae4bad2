/*
 * Lists the certificates from the current user's personal store in a grid and lets the user pick
 * one. Loading the window, the reload button and the filter check box all call Reload. Reload runs
 * LoadData on a worker task, where the services resolved in the constructor evaluate and map each
 * certificate. The resulting list is then bound to the grid, and the expand state from the toolbar
 * is applied. The choose button stores the first selected row in Result and closes the window with
 * OK. Other toolbar items export the grid, show one certificate's system dialog or open the
 * Windows certificate manager.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using LoadingPanel;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using System.Security.Cryptography.X509Certificates;
using WinForms.Utils;
using WinForms.FileHelpers;
using DIHelpers;
using Selnotor.Certificates.Qualified.API;
using Selnotor.Certificates.Qualified.API.Models;
using Selnotor.Certificates.API.Certificates;
using Selnotor.Certificates.AutorizacniRazitkoCKAIT.API.Services;
using WinForms.GridHelpers.Extensions;
using WinForms.GridHelpers.Utils;
using Selnotor.Certificates.UI.Models;
using Selnotor.Certificates.UI.Mappers;

namespace Selnotor.Certificates.UI
{
    public partial class LocalCertificatesOverviewWindow : XtraFormWithInheritedIcon
    {
        private readonly ICertificateValidationService certificateValidationService;
        private readonly ICertificateService certificateService;
        private readonly ICertificateInfoService certificateInfoService;
        private readonly IQualifiedCertificatesService qualifiedCertificatesService;
        private readonly IAutorizacniRazitkoCkaitCertInfoService autorizacniRazitkoCkaitCertInfoService;

        public LocalCertificatesOverviewWindow()
        {
            InitializeComponent();

            // The services are resolved only after InitializeComponent, and LoadData later calls
            // them from a worker task rather than the UI thread.
            certificateValidationService = DIContainer.Get<ICertificateValidationService>();
            certificateService = DIContainer.Get<ICertificateService>();
            certificateInfoService = DIContainer.Get<ICertificateInfoService>();
            autorizacniRazitkoCkaitCertInfoService = DIContainer.Get<IAutorizacniRazitkoCkaitCertInfoService>();

            qualifiedCertificatesService = DIContainer.Get<IQualifiedCertificatesService>();

            OnlyValidQualifiedCertificates = true;
            ExpandAllMasterDetailRows = false;

            LoadCertificateManagerButtonIcon();
        }

        /// <summary>
        /// Only bool columns that still have no editor of their own are changed, so an editor set
        /// elsewhere is kept. With the defaults, a checked cell displays "✔" and an unchecked cell
        /// displays a single space.
        /// </summary>
        public static void UseCustomBoolColumnPrintSymbol(GridView gridView, string trueText = "✔", string falseText = " ")
        {
            foreach (GridColumn column in gridView.Columns)
            {
                if (column.ColumnType == typeof(bool) && column.ColumnEdit == null)
                {
                    RepositoryItemCheckEdit repo = new ()
                    {
                        DisplayValueChecked = trueText,
                        DisplayValueUnchecked = falseText
                    };
                    column.ColumnEdit = repo;
                }
            }
        }

        private bool _showConfirmChooseButton = true;
        public bool ShowConfirmChooseButton
        {
            get => _showConfirmChooseButton;
            // Setting false both hides and disables the choose button, so a click on it can no
            // longer set Result or close the window.
            set
            {
                chooseCertificateButton.Enabled = value;
                chooseCertificateButton.Visible = value;
                _showConfirmChooseButton = value;
            }
        }

        public bool OnlyValidQualifiedCertificates
        {
            get => onlyValidCheckBox.Checked;
            set => onlyValidCheckBox.Checked = value;
        }

        /// <summary>
        /// Holds the model of the first selected grid row, or null when nothing is selected; every
        /// caller checks for null before using it.
        /// </summary>
        private CertificateGridModel FirstSelected => gridView.GetFirstSelectedItem<CertificateGridModel>();

        public CertificateGridModel SelectedCertificate => FirstSelected;

        public CertificateGridModel Result { get; private set; }

        private async void ChooseCertificateWindow_Load(object sender, EventArgs e)
        {
            await Reload();
        }

        /// <summary>
        /// The loading panel covers the grid while LoadData runs on a worker task. The new list
        /// then replaces the grid's data source. The expand state is applied last because the
        /// master rows exist only after the data is bound.
        /// </summary>
        private async Task Reload()
        {
            grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
            BindingList<CertificateGridModel> data = await Task.Run(() => LoadData(OnlyValidQualifiedCertificates));
            grid.HideLoading();
            grid.DataSource = data;
            ExpandCollapseAllMasterDetailRows(ExpandAllMasterDetailRows);
        }

        /// <summary>
        /// Every certificate is fully evaluated and mapped before the filter decides whether its
        /// row is kept. When the flag is off, all rows are kept.
        /// </summary>
        private BindingList<CertificateGridModel> LoadData(bool onlyValidQualifiedCertificates)
        {
            List<X509Certificate2> certificates = certificateService.GetCertificates(StoreLocation.CurrentUser, StoreName.My, false);
            BindingList<CertificateGridModel> data = [];
            foreach (var c in certificates)
            {
                bool isNotExpired = certificateValidationService.IsNotExpired(c);
                bool trustedAndNotExpired = c.Verify();
                List<string> intendedPurposes = certificateInfoService.GetIntendedPurposes(c);
                var subjectInfo = certificateInfoService.GetCertificateSubjectInfo(c);

                var issuerInfo = certificateInfoService.GetCertificateIssuerInfo(c);

                var status = certificateValidationService.GetValidationInfo(c);

                QualifiedCertificateInfo qualifiedCertificateInfo = qualifiedCertificatesService.GetInfo(c);

                bool isAutorizacniRazitkoCkait = autorizacniRazitkoCkaitCertInfoService.IsAutorizacniRazitkoCkait(subjectInfo);
                // When the certificate is not recognised as an authorisation stamp, the row gets a
                // null number and an empty collection.
                string cisloAutorizaceCkait = isAutorizacniRazitkoCkait ? autorizacniRazitkoCkaitCertInfoService.GetCisloAutorizace(subjectInfo) : null;
                var oboryAutorizaceCkait = isAutorizacniRazitkoCkait ? autorizacniRazitkoCkaitCertInfoService.GetOboryAutorizace(subjectInfo) : [];

                // The fifth argument is true only when the certificate is both qualified and
                // stored on a qualified hardware device. A non-qualified certificate therefore
                // never shows true in that column.
                var mapped = CertificateGridModelMapper.Map(
                    c,
                    isNotExpired,
                    trustedAndNotExpired,
                    qualifiedCertificateInfo.Qualified,
                    qualifiedCertificateInfo.Qualified && qualifiedCertificateInfo.StoredOnQualifiedHardwareDevice,
                    intendedPurposes,
                    subjectInfo,
                    issuerInfo,
                    status,
                    isAutorizacniRazitkoCkait,
                    cisloAutorizaceCkait,
                    oboryAutorizaceCkait);
                // With the filter on, a row stays only if Verify() passed and the certificate is
                // qualified. For example, a qualified certificate whose chain fails Verify() is
                // dropped, while an unqualified one that verifies is dropped too.
                if (!onlyValidQualifiedCertificates || (trustedAndNotExpired && qualifiedCertificateInfo.Qualified))
                {
                    data.Add(mapped);
                }
            }

            return data;
        }

        private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private void chooseCertificateButton_Click(object sender, EventArgs e)
        {
            // Result takes the selection before the check. When nothing is selected, a message is
            // shown and the window stays open, so the dialog returns OK only with a row chosen.
            Result = FirstSelected;
            if (FirstSelected is null)
            {
                XtraMessageBox.Show("Vyberte certifikát", "Upozornění");
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Toggling the filter reloads from the store rather than filtering the rows already shown,
        /// because LoadData applies the filter while building the list.
        /// </summary>
        private async void onlyValidCheckBox_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        public bool ExpandAllMasterDetailRows
        {
            get => expandMasterDetailRowsCheckBox.Checked;
            set => expandMasterDetailRowsCheckBox.Checked = value;
        }

        private void ExpandCollapseAllMasterDetailRows(bool value)
        {
            // This walks every data row handle of the view, so it does not depend on which rows
            // the grid has laid out on screen.
            for (int rowHandle = 0; rowHandle < gridView.DataRowCount; rowHandle++)
            {
                if (value)
                {
                    gridView.ExpandMasterRow(rowHandle);
                }
                else
                {
                    gridView.CollapseMasterRow(rowHandle);
                }
            }
        }

        private void expandMasterDetailRowsCheckBox_CheckedChanged(object sender, ItemClickEventArgs e)
        {
            // Only the rows already loaded are expanded or collapsed. After a reload, Reload
            // applies the same state again.
            ExpandCollapseAllMasterDetailRows(ExpandAllMasterDetailRows);
        }

        private void exportToExcelFileButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            ExportToExcelAndOpen(grid);
        }

        /// <summary>
        /// The grid is exported to a file named export.xlsx, and the path returned by the export is
        /// then opened in Excel.
        /// </summary>
        private static void ExportToExcelAndOpen(GridControl grid)
        {
            var path = GridControlUtils.ExportToExcel(grid, "export.xlsx", true, true, true);

            FileUtils.OpenInExcel(path);
        }

        private void showCertificateDetailsWindowButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // With no row selected the button does nothing. Otherwise the system certificate
            // dialog is shown for the X509Certificate2 kept in the row's Original.
            CertificateGridModel selectedCertificate = FirstSelected;
            if (selectedCertificate is null)
            {
                return;
            }
            X509Certificate2UI.DisplayCertificate(selectedCertificate.Original);
        }

        private void LoadCertificateManagerButtonIcon()
        {
            // The icon comes from the snap-in file in the system directory and is scaled to 16×16
            // to match the other toolbar images.
            // Without Windows (Mono) there is no snap-in file and the button keeps no image.
            if (!File.Exists(Path.Combine(Environment.SystemDirectory, "certmgr.msc")))
                return;
            Icon icon = Icon.ExtractAssociatedIcon(Path.Combine(Environment.SystemDirectory, "certmgr.msc"));
            Bitmap icon16 = new Bitmap(icon.ToBitmap(), 16, 16);
            openWindowsCertificateManagerButton.ImageOptions.Image = icon16;
        }

        private void openWindowsCertificateManagerButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Only starts the external Windows certificate manager, so the grid does not change
            // until the user clicks reload.
            WindowsCertificatesUtils.OpenWindowsCertificateManager();
        }
    }
}
