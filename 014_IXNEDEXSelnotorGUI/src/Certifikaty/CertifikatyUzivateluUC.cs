/*
 * A WinForms user control that lists certificates in a DevExpress grid. They are loaded through
 * the REST client for one user when UserID is set, or for all users when it is null. Reload maps
 * the results to CertifikatGridModel rows and can drop expired ones. It then fetches each row's
 * signature image and remaining qualified timestamp count before binding the rows to the grid. The
 * toolbar handlers reload the list, open a signed info PDF for the first selected row, save its
 * signature image, or export the grid to Excel. Service dependencies come from the DI container in
 * the constructor, and a statistics helper feeds row counts into the status bar.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Dih = DIHelpers.DIContainer;
using IXNEDEX.Selnotor.API.Models.Authorization;
using IXNEDEX.Selnotor.API.Models.Users;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Certifikaty.Mappers;
using IXNEDEX.Selnotor.GUI.Certifikaty.Models;
using IXNEDEX.Selnotor.GUI.Certifikaty.UIServices;
using IXNEDEX.Selnotor.RestApi.Client;
using LoadingPanel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Authentication.Client.API;
using Selnotor.Certificates.Timestamps.PostSignum.API;
using Selnotor.Core.Mapping;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Extensions;
using WinForms.GridHelpers.Services;
using WinForms.GridHelpers.Utils;
using WinForms.Utils;

namespace IXNEDEX.Selnotor.GUI.Certifikaty {
    public class CertifikatyUzivateluUC : XtraUserControlWithDesignModeFlag {

        /// <summary>
        /// Resolved from the DI container and used for every certificate, image and PDF request.
        /// </summary>
        private readonly RestApiClient client;
        private readonly AuthState authState;
        private readonly CertificateSignedPagePdfUIService certificateSignedPagePdfUIService;
        /// <summary>
        /// Queried once per row during Reload to count the remaining timestamps of that row's
        /// source.
        /// </summary>
        private readonly IPostSignumTimestampService postSignumTimestampService;
        private readonly GridViewStatisticsHelper gridViewStatisticsHelper;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private System.Windows.Forms.BindingSource certifikatGridModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colUserName;
        private DevExpress.XtraGrid.Columns.GridColumn colTypNazev;
        private DevExpress.XtraGrid.Columns.GridColumn colSha1Hash;
        private DevExpress.XtraGrid.Columns.GridColumn colVystavitel;
        private DevExpress.XtraGrid.Columns.GridColumn colVystavenoPro;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnostOd;
        private DevExpress.XtraGrid.Columns.GridColumn colPlatnostDo;
        private DevExpress.XtraGrid.Columns.GridColumn colZbyvajiciDnyPlatnosti;
        private DevExpress.XtraGrid.Columns.GridColumn colDisplayedImage;
        private DevExpress.XtraGrid.Columns.GridColumn colOboryString;
        private DevExpress.XtraGrid.Columns.GridColumn colCisloOpravneni;
        private DevExpress.XtraGrid.Columns.GridColumn colPrirazenZdrojKvalifikovanychCasovychRazitek;
        private DevExpress.XtraGrid.Columns.GridColumn colZbyvajiciKvalifikovanaCasovaRazitka;
        private DevExpress.XtraBars.BarButtonItem showSignedCertificateInfoPagePdfButton;
        private DevExpress.XtraGrid.Columns.GridColumn colUkoncenaPlatnost;
        private DevExpress.XtraGrid.Columns.GridColumn colFirma;
        private DevExpress.XtraGrid.Columns.GridColumn colDatumVlozeni;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraBars.BarCheckItem showOnlyNotExpiredCheckBox;
        private DevExpress.XtraBars.BarButtonItem saveSelectedItemImageButton;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraBars.BarButtonItem exportToExcelButton;
        private DevExpress.XtraBars.BarCheckItem exportToExcelOnlySelectedRowsCheckBox;
        private Bar statusBar;

        public CertifikatyUzivateluUC() {
            InitializeComponent();
            client = Dih.Get<RestApiClient>();
            authState = Dih.Get<AuthState>();
            certificateSignedPagePdfUIService = Dih.Get<CertificateSignedPagePdfUIService>();
            postSignumTimestampService = Dih.Get<IPostSignumTimestampService>();
            // The helper reads gridView, so it must be created after InitializeComponent has built
            // the view and the status bar.
            gridViewStatisticsHelper = new GridViewStatisticsHelper(gridView);
            gridViewStatisticsHelper.AddGridStatisticsStatusBarLabels(statusBar, true, true, true, true, true, "celkem", "označených", "vyfiltrovaných", "nalezených", "skupin");
            gridViewStatisticsHelper.ShowGroupSizes = true;
            gridViewStatisticsHelper.FireEvents();
            OnlyNotExpired = false;
        }

        /// <summary>
        /// The getter returns null whenever DataSource is not a List&lt;CertifikatGridModel&gt;,
        /// for example the binding source assigned in InitializeComponent before the first Reload.
        /// </summary>
        public List<CertifikatGridModel> Items {
            get => grid.DataSource as List<CertifikatGridModel>;
            set => grid.DataSource = value;
        }

        /// <summary>
        /// Null makes Reload request the certificates of all users; a value limits the request to
        /// that user.
        /// </summary>
        public int? UserID {
            get;
            set;
        }

        /// <summary>
        /// Returns null when nothing is selected; each caller checks for that before using it.
        /// </summary>
        private CertifikatGridModel FirstSelected => gridView.GetFirstSelectedItem<CertifikatGridModel>(false);
        public bool ShowDisplaySignedPdfPageButton {
            get => showSignedCertificateInfoPagePdfButton.IsVisible();
            set => showSignedCertificateInfoPagePdfButton.SetVisible(value);
        }

        public bool OnlyNotExpired {
            get => showOnlyNotExpiredCheckBox.Checked;
            set => showOnlyNotExpiredCheckBox.Checked = value;
        }

        /// <summary>
        /// The designMode check stops the designer from making REST calls.
        /// </summary>
        private async void CertifikatyUzivateluUC_Load(object sender, EventArgs e) {
            if (designMode) {
                return;
            }
            await Reload();
        }

        /// <summary>
        /// Does nothing while the user is not logged in, so the grid keeps whatever it showed
        /// before. Otherwise it shows a loading panel and disables the reload button so a second
        /// reload cannot start meanwhile. The finally block restores both even when a client call
        /// throws.
        /// </summary>
        private async Task Reload() {
            if (!authState.IsLoggedIn) {
                return;
            }
            grid.ShowLoading("Prosím, čekejte", "načítají se data ...", 180, 64, true);
            reloadButton.Enabled = false;
            try {
                // The empty list is replaced in both branches below.
                List<IXNEDEX.Selnotor.API.Models.Certifikaty.Certifikat> certifikaty = new List<IXNEDEX.Selnotor.API.Models.Certifikaty.Certifikat>();
                if (UserID != null) {
                    certifikaty = await client.GetCertifikatyForUserAsync(UserID.Value);
                } else {
                    certifikaty = await client.GetAllCertifikatyAllUsersAsync();
                }
                var items = certifikaty.MapAll(CertifikatGridModelUIMapper.Map);
                // Filtering happens on the client after the full fetch, so toggling the check box
                // downloads everything again.
                if (OnlyNotExpired) {
                    items = items.Where(item => !item.Original.Expired).ToList<CertifikatGridModel>();
                }
                // Images are requested one at a time, only for rows flagged with a signature
                // image; 10 rows with 4 images cost 4 extra awaited requests.
                foreach (var item in items) {
                    if (item.Original.HasSignatureImage) {
                        item.Image = await client.GetCertifikatObrazekPodpisuAsync(item.ID);
                    }
                }
                // Each row costs one awaited count request when its source has a URL. A failure
                // shows its own error box and leaves that row's value null.
                foreach (var item in items) {
                    var zdrojRazitek = item.Original.ZdrojKvalifikovanychCasovychRazitek;
                    item.ZbyvajiciKvalifikovanaCasovaRazitka = await TryGetPocetZbyvajicichKvalifikovanychCasovychRazitek(zdrojRazitek);
                }
                // The grid is rebound only after all per-row requests finish, so it shows the
                // previous data until then.
                grid.DataSource = items;
            } finally {
                grid.HideLoading();
                reloadButton.Enabled = true;
            }
        }

        /// <summary>
        /// Returns null when there is no source or no count URL. On any exception it shows an error
        /// message with the exception text and also returns null, so one failing source does not
        /// stop Reload.
        /// </summary>
        private async Task<int?> TryGetPocetZbyvajicichKvalifikovanychCasovychRazitek(API.Models.Certifikaty.ZdrojKvalifikovanychCasovychRazitek zdroj) {
            if (zdroj == null) {
                return null;
            }
            if (zdroj.PocetRazitekURL == null) {
                return null;
            }
            try {
                int pocetRazitek = await postSignumTimestampService.GetRemainingTimestampsCount(zdroj.PocetRazitekURL, zdroj.Login, zdroj.Password);
                return pocetRazitek;
            } catch (Exception ex) {
                XtraUserControlWithDesignModeFlag.ShowError("Nepodařilo se získat počet zbývajících časových razítek:" + Environment.NewLine + ex.Message);
                return null;
            }
        }

        private async void reloadButton_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            await Reload();
        }

        /// <summary>
        /// Uses only the first selected row, even though the view allows multiple selection. The
        /// PDF bytes and the certificate type go to the UI service, which opens the page.
        /// </summary>
        private async void showSignedCertificateInfoPagePdfButton_ItemClick(object sender, ItemClickEventArgs e) {
            var selected = FirstSelected;
            if (selected == null) {
                XtraMessageBox.Show("Vyberte certifikát");
                return;
            }
            API.Models.Certifikaty.CertifikatInfoPdf pdf = await client.GetCertifikatPodepsanaPdfInfoStrankaAsync(selected.ID);
            certificateSignedPagePdfUIService.OpenCertificateInfoPage(pdf.Data, selected.Typ);

        }

        /// <summary>
        /// Reload reads OnlyNotExpired itself, so this handler only has to trigger it.
        /// </summary>
        private async void showOnlyNotExpiredCheckBox_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            await Reload();
        }

        /// <summary>
        /// Reacts only to double-clicks on a row or a row cell whose column field is DisplayedImage
        /// and whose row has an image. That image is written to the temp folder and opened; clicks
        /// elsewhere are ignored. The string must match colDisplayedImage.FieldName.
        /// </summary>
        private void gridView_DoubleClick(object sender, EventArgs e) {
            DXMouseEventArgs ea = e as DXMouseEventArgs;
            GridView view = sender as GridView;
            GridHitInfo info = view.CalcHitInfo(ea.Location);
            if (info.InRow || info.InRowCell) {
                CertifikatGridModel item = gridView.GetItem<CertifikatGridModel>(info.RowHandle);
                if (info.Column?.FieldName == "DisplayedImage" && item.Image != null) {
                    FileUtils.SaveToTempPathAndOpen($"obrázek certifikátu {item.TypNazev} {item.UserName} ID {item.ID}.png", item.Image);
                }
            }
        }

        /// <summary>
        /// Uses the same file name pattern as the double-click handler: type name, user name and
        /// ID. It shows an info message instead when no row is selected or the row has no image.
        /// </summary>
        private void saveSelectedItemImageButton_ItemClick(object sender, ItemClickEventArgs e) {
            var item = FirstSelected;
            if (item == null) {
                XtraUserControlWithDesignModeFlag.ShowInfo("Vyberte certifikát");
                return;
            }
            if (item.Image == null) {
                XtraUserControlWithDesignModeFlag.ShowInfo("Vybraný certifikát nemá přiřazen obrázek podpisu");
                return;
            }
            FileUtils.SaveFileUsingDialog($"obrázek certifikátu {item.TypNazev} {item.UserName} ID {item.ID}.png", item.Image, "", null, true);
        }

        /// <summary>
        /// Writes the grid to export.xlsx and opens the returned path in Excel. Whether only
        /// selected rows are exported depends on PrintSelectedRowsOnly, which the check box handler
        /// below sets.
        /// </summary>
        private void exportToExcelButton_ItemClick(object sender, ItemClickEventArgs e) {
            string exportPath = GridControlUtils.ExportToExcel(grid, "export.xlsx", true, true, false);
            gridView.OptionsPrint.PrintDetails = true;
            FileUtils.OpenInExcel(exportPath);
        }

        private void exportToExcelOnlySelectedRowsCheckBox_CheckedChanged(object sender, ItemClickEventArgs e) {
            // Copies the check box state into the print option that the export reads.
            gridView.OptionsPrint.PrintSelectedRowsOnly = exportToExcelOnlySelectedRowsCheckBox.Checked;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Builds the top toolbar and the bottom status bar, wires the toolbar, load and
        /// double-click handlers, and defines the column order. Each column FieldName must match a
        /// CertifikatGridModel property. The view is read-only and multi-select, with the find
        /// panel always visible.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CertifikatyUzivateluUC));
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barManager = new DevExpress.XtraBars.BarManager(this.components);
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.reloadButton = new DevExpress.XtraBars.BarButtonItem();
            this.showSignedCertificateInfoPagePdfButton = new DevExpress.XtraBars.BarButtonItem();
            this.showOnlyNotExpiredCheckBox = new DevExpress.XtraBars.BarCheckItem();
            this.saveSelectedItemImageButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportToExcelButton = new DevExpress.XtraBars.BarButtonItem();
            this.exportToExcelOnlySelectedRowsCheckBox = new DevExpress.XtraBars.BarCheckItem();
            this.statusBar = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFirma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colSha1Hash = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVystavitel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVystavenoPro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlatnostOd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPlatnostDo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZbyvajiciDnyPlatnosti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDisplayedImage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOboryString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCisloOpravneni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colZbyvajiciKvalifikovanaCasovaRazitka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUkoncenaPlatnost = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDatumVlozeni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grid = new DevExpress.XtraGrid.GridControl();
            this.certifikatGridModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.certifikatGridModelBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1024, 24);
            this.barDockControlRight.Manager = this.barManager;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 556);
            // 
            // barManager
            // 
            this.barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar3,
            this.statusBar});
            this.barManager.DockControls.Add(this.barDockControlTop);
            this.barManager.DockControls.Add(this.barDockControlBottom);
            this.barManager.DockControls.Add(this.barDockControlLeft);
            this.barManager.DockControls.Add(this.barDockControlRight);
            this.barManager.Form = this;
            this.barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.reloadButton,
            this.showSignedCertificateInfoPagePdfButton,
            this.showOnlyNotExpiredCheckBox,
            this.saveSelectedItemImageButton,
            this.exportToExcelButton,
            this.exportToExcelOnlySelectedRowsCheckBox});
            this.barManager.MaxItemId = 22;
            this.barManager.StatusBar = this.statusBar;
            // 
            // bar3
            // 
            this.bar3.BarName = "Toolbar";
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.reloadButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.showSignedCertificateInfoPagePdfButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.showOnlyNotExpiredCheckBox),
            new DevExpress.XtraBars.LinkPersistInfo(this.saveSelectedItemImageButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportToExcelButton),
            new DevExpress.XtraBars.LinkPersistInfo(this.exportToExcelOnlySelectedRowsCheckBox)});
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DisableClose = true;
            this.bar3.OptionsBar.DisableCustomization = true;
            this.bar3.OptionsBar.DrawBorder = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.MultiLine = true;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Custom 3";
            // 
            // reloadButton
            // 
            this.reloadButton.Caption = "Aktualizovat";
            this.reloadButton.Id = 14;
            this.reloadButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("reloadButton.ImageOptions.SvgImage")));
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.reloadButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.reloadButton_ItemClick);
            // 
            // showSignedCertificateInfoPagePdfButton
            // 
            this.showSignedCertificateInfoPagePdfButton.Caption = "Zobrazit podepsanou stránku s informacemi o certifikátu";
            this.showSignedCertificateInfoPagePdfButton.Id = 16;
            this.showSignedCertificateInfoPagePdfButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("showSignedCertificateInfoPagePdfButton.ImageOptions.SvgImage")));
            this.showSignedCertificateInfoPagePdfButton.Name = "showSignedCertificateInfoPagePdfButton";
            this.showSignedCertificateInfoPagePdfButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.showSignedCertificateInfoPagePdfButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.showSignedCertificateInfoPagePdfButton_ItemClick);
            // 
            // showOnlyNotExpiredCheckBox
            // 
            this.showOnlyNotExpiredCheckBox.Caption = "Pouze platné";
            this.showOnlyNotExpiredCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.showOnlyNotExpiredCheckBox.Hint = "Pouze časově platné";
            this.showOnlyNotExpiredCheckBox.Id = 17;
            this.showOnlyNotExpiredCheckBox.Name = "showOnlyNotExpiredCheckBox";
            this.showOnlyNotExpiredCheckBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.showOnlyNotExpiredCheckBox_CheckedChanged);
            // 
            // saveSelectedItemImageButton
            // 
            this.saveSelectedItemImageButton.Caption = "Uložit obrázek certifikátu";
            this.saveSelectedItemImageButton.Id = 19;
            this.saveSelectedItemImageButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("saveSelectedItemImageButton.ImageOptions.SvgImage")));
            this.saveSelectedItemImageButton.Name = "saveSelectedItemImageButton";
            this.saveSelectedItemImageButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.saveSelectedItemImageButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.saveSelectedItemImageButton_ItemClick);
            // 
            // exportToExcelButton
            // 
            this.exportToExcelButton.Caption = "Export do Excelu";
            this.exportToExcelButton.Id = 20;
            this.exportToExcelButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("exportToExcelButton.ImageOptions.SvgImage")));
            this.exportToExcelButton.Name = "exportToExcelButton";
            this.exportToExcelButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.exportToExcelButton.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.exportToExcelButton_ItemClick);
            // 
            // exportToExcelOnlySelectedRowsCheckBox
            // 
            this.exportToExcelOnlySelectedRowsCheckBox.Caption = "Exportovat pouze označené";
            this.exportToExcelOnlySelectedRowsCheckBox.CheckBoxVisibility = DevExpress.XtraBars.CheckBoxVisibility.BeforeText;
            this.exportToExcelOnlySelectedRowsCheckBox.Id = 21;
            this.exportToExcelOnlySelectedRowsCheckBox.Name = "exportToExcelOnlySelectedRowsCheckBox";
            this.exportToExcelOnlySelectedRowsCheckBox.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.exportToExcelOnlySelectedRowsCheckBox_CheckedChanged);
            // 
            // statusBar
            // 
            this.statusBar.BarName = "Custom 3";
            this.statusBar.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.statusBar.DockCol = 0;
            this.statusBar.DockRow = 0;
            this.statusBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.statusBar.OptionsBar.AllowQuickCustomization = false;
            this.statusBar.OptionsBar.DrawDragBorder = false;
            this.statusBar.OptionsBar.UseWholeRow = true;
            this.statusBar.Text = "Custom 3";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManager;
            this.barDockControlTop.Size = new System.Drawing.Size(1024, 24);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 580);
            this.barDockControlBottom.Manager = this.barManager;
            this.barDockControlBottom.Size = new System.Drawing.Size(1024, 20);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            this.barDockControlLeft.Manager = this.barManager;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 556);
            // 
            // gridView
            // 
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colUserName,
            this.colFirma,
            this.colEmail,
            this.colTypNazev,
            this.colSha1Hash,
            this.colVystavitel,
            this.colVystavenoPro,
            this.colPlatnostOd,
            this.colPlatnostDo,
            this.colZbyvajiciDnyPlatnosti,
            this.colDisplayedImage,
            this.colOboryString,
            this.colCisloOpravneni,
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek,
            this.colZbyvajiciKvalifikovanaCasovaRazitka,
            this.colUkoncenaPlatnost,
            this.colDatumVlozeni});
            this.gridView.GridControl = this.grid;
            this.gridView.GroupPanelText = "Přetáhněte sloupce sem pro seskupení";
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.Editable = false;
            this.gridView.OptionsFind.AlwaysVisible = true;
            this.gridView.OptionsPrint.ExpandAllGroups = false;
            this.gridView.OptionsSelection.MultiSelect = true;
            this.gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            this.gridView.OptionsView.RowAutoHeight = true;
            this.gridView.OptionsView.ShowIndicator = false;
            this.gridView.DoubleClick += new System.EventHandler(this.gridView_DoubleClick);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.OptionsColumn.FixedWidth = true;
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            this.colID.Width = 60;
            // 
            // colUserName
            // 
            this.colUserName.FieldName = "UserName";
            this.colUserName.Name = "colUserName";
            this.colUserName.OptionsColumn.ReadOnly = true;
            this.colUserName.Visible = true;
            this.colUserName.VisibleIndex = 1;
            this.colUserName.Width = 59;
            // 
            // colFirma
            // 
            this.colFirma.FieldName = "Firma";
            this.colFirma.Name = "colFirma";
            this.colFirma.Visible = true;
            this.colFirma.VisibleIndex = 2;
            this.colFirma.Width = 59;
            // 
            // colEmail
            // 
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.Visible = true;
            this.colEmail.VisibleIndex = 3;
            // 
            // colTypNazev
            // 
            this.colTypNazev.AppearanceCell.Options.UseTextOptions = true;
            this.colTypNazev.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colTypNazev.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colTypNazev.FieldName = "TypNazev";
            this.colTypNazev.Name = "colTypNazev";
            this.colTypNazev.OptionsColumn.ReadOnly = true;
            this.colTypNazev.Visible = true;
            this.colTypNazev.VisibleIndex = 4;
            this.colTypNazev.Width = 59;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colSha1Hash
            // 
            this.colSha1Hash.AppearanceCell.Options.UseTextOptions = true;
            this.colSha1Hash.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colSha1Hash.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colSha1Hash.FieldName = "Sha1Hash";
            this.colSha1Hash.Name = "colSha1Hash";
            this.colSha1Hash.Visible = true;
            this.colSha1Hash.VisibleIndex = 5;
            this.colSha1Hash.Width = 59;
            // 
            // colVystavitel
            // 
            this.colVystavitel.FieldName = "Vystavitel";
            this.colVystavitel.Name = "colVystavitel";
            this.colVystavitel.Visible = true;
            this.colVystavitel.VisibleIndex = 6;
            this.colVystavitel.Width = 59;
            // 
            // colVystavenoPro
            // 
            this.colVystavenoPro.FieldName = "VystavenoPro";
            this.colVystavenoPro.Name = "colVystavenoPro";
            this.colVystavenoPro.Visible = true;
            this.colVystavenoPro.VisibleIndex = 7;
            this.colVystavenoPro.Width = 59;
            // 
            // colPlatnostOd
            // 
            this.colPlatnostOd.FieldName = "PlatnostOd";
            this.colPlatnostOd.Name = "colPlatnostOd";
            this.colPlatnostOd.Visible = true;
            this.colPlatnostOd.VisibleIndex = 8;
            this.colPlatnostOd.Width = 59;
            // 
            // colPlatnostDo
            // 
            this.colPlatnostDo.FieldName = "PlatnostDo";
            this.colPlatnostDo.Name = "colPlatnostDo";
            this.colPlatnostDo.Visible = true;
            this.colPlatnostDo.VisibleIndex = 9;
            this.colPlatnostDo.Width = 59;
            // 
            // colZbyvajiciDnyPlatnosti
            // 
            this.colZbyvajiciDnyPlatnosti.FieldName = "ZbyvajiciDnyPlatnosti";
            this.colZbyvajiciDnyPlatnosti.Name = "colZbyvajiciDnyPlatnosti";
            this.colZbyvajiciDnyPlatnosti.OptionsColumn.ReadOnly = true;
            this.colZbyvajiciDnyPlatnosti.Visible = true;
            this.colZbyvajiciDnyPlatnosti.VisibleIndex = 10;
            this.colZbyvajiciDnyPlatnosti.Width = 59;
            // 
            // colDisplayedImage
            // 
            this.colDisplayedImage.FieldName = "DisplayedImage";
            this.colDisplayedImage.Name = "colDisplayedImage";
            this.colDisplayedImage.OptionsColumn.ReadOnly = true;
            this.colDisplayedImage.Visible = true;
            this.colDisplayedImage.VisibleIndex = 11;
            this.colDisplayedImage.Width = 59;
            // 
            // colOboryString
            // 
            this.colOboryString.AppearanceCell.Options.UseTextOptions = true;
            this.colOboryString.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colOboryString.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colOboryString.FieldName = "OboryString";
            this.colOboryString.Name = "colOboryString";
            this.colOboryString.OptionsColumn.ReadOnly = true;
            this.colOboryString.Visible = true;
            this.colOboryString.VisibleIndex = 12;
            this.colOboryString.Width = 59;
            // 
            // colCisloOpravneni
            // 
            this.colCisloOpravneni.FieldName = "CisloOpravneni";
            this.colCisloOpravneni.Name = "colCisloOpravneni";
            this.colCisloOpravneni.OptionsColumn.ReadOnly = true;
            this.colCisloOpravneni.Visible = true;
            this.colCisloOpravneni.VisibleIndex = 13;
            this.colCisloOpravneni.Width = 59;
            // 
            // colPrirazenZdrojKvalifikovanychCasovychRazitek
            // 
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek.FieldName = "PrirazenZdrojKvalifikovanychCasovychRazitek";
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek.Name = "colPrirazenZdrojKvalifikovanychCasovychRazitek";
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek.Visible = true;
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek.VisibleIndex = 14;
            this.colPrirazenZdrojKvalifikovanychCasovychRazitek.Width = 59;
            // 
            // colZbyvajiciKvalifikovanaCasovaRazitka
            // 
            this.colZbyvajiciKvalifikovanaCasovaRazitka.FieldName = "ZbyvajiciKvalifikovanaCasovaRazitka";
            this.colZbyvajiciKvalifikovanaCasovaRazitka.Name = "colZbyvajiciKvalifikovanaCasovaRazitka";
            this.colZbyvajiciKvalifikovanaCasovaRazitka.Visible = true;
            this.colZbyvajiciKvalifikovanaCasovaRazitka.VisibleIndex = 15;
            this.colZbyvajiciKvalifikovanaCasovaRazitka.Width = 59;
            // 
            // colUkoncenaPlatnost
            // 
            this.colUkoncenaPlatnost.FieldName = "UkoncenaPlatnost";
            this.colUkoncenaPlatnost.Name = "colUkoncenaPlatnost";
            this.colUkoncenaPlatnost.Visible = true;
            this.colUkoncenaPlatnost.VisibleIndex = 16;
            this.colUkoncenaPlatnost.Width = 59;
            // 
            // colDatumVlozeni
            // 
            this.colDatumVlozeni.FieldName = "DatumVlozeni";
            this.colDatumVlozeni.Name = "colDatumVlozeni";
            this.colDatumVlozeni.Visible = true;
            this.colDatumVlozeni.VisibleIndex = 17;
            this.colDatumVlozeni.Width = 77;
            // 
            // grid
            // 
            this.grid.DataSource = this.certifikatGridModelBindingSource;
            this.grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid.Location = new System.Drawing.Point(0, 24);
            this.grid.MainView = this.gridView;
            this.grid.Name = "grid";
            this.grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grid.Size = new System.Drawing.Size(1024, 556);
            this.grid.TabIndex = 4;
            this.grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // certifikatGridModelBindingSource
            // 
            this.certifikatGridModelBindingSource.DataSource = typeof(IXNEDEX.Selnotor.GUI.Certifikaty.Models.CertifikatGridModel);
            // 
            // bar1
            // 
            this.bar1.BarName = "Custom 3";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 1;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.Text = "Custom 3";
            // 
            // CertifikatyUzivateluUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CertifikatyUzivateluUC";
            this.Size = new System.Drawing.Size(1024, 600);
            this.Load += new System.EventHandler(this.CertifikatyUzivateluUC_Load);
            ((System.ComponentModel.ISupportInitialize)(this.barManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.certifikatGridModelBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
