/*
 * Shows construction journal records (záznamy) in a DevExpress grid and lets the user load,
 * filter, sign, export, merge signed PDFs and tag them with štítky. Picking a stavba loads its
 * stavební objekty. Picking an object, the reload button or the last-five-days button runs Reload,
 * which checks the filter flags and then loads either one object's records or every object's
 * records through GetZaznamy. Loaded records are mapped, sorted newest day first, given their
 * štítky by LoadStitky (which also rebuilds one unbound column per tag) and only then bound
 * through Items. The signed, unsigned and to-be-signed flags also switch the toolbar between a
 * reading layout and a signing layout.
 */
using IXNEDEX.Helpers;
using IXNEDEX.Podepisovac.GUI.Models.Zaznamy;
using IXNEDEX.Podepisovac.GUI.ModelMappers.Zaznamy;
using IXNEDEX.Podepisovac.GUI.ModelMappers.Zaznamy.Union;
using IXNEDEX.Podepisovac.GUI.UIServices.Zaznamy;
using IXNEDEX.Podepisovac.GUI.Zaznamy.UIServices;
using IXNEDEX.Selnotor.API.Models.Zaznamy.Stitky;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky;
using IXNEDEX.Selnotor.GUI.Zaznamy.Stitky.Models;
using IXNEDEX.Selnotor.RestApi.Client;
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.Utils.Drawing;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraWaitForm;
using WinForms.GridHelpers.Extensions;
using WinForms.GridHelpers.Utils;
using LoadingPanel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;
using WinForms.FileHelpers;
using WinForms.ProgressLoadingPanel;
using WinForms.Utils;

namespace IXNEDEX.Podepisovac.GUI.UserControls
{
   public partial class ZaznamyUC : XtraUserControlWithDesignModeFlag
   {
      /// <summary>
      /// Login state checked by Load and Reload; neither one touches the server while logged out.
      /// </summary>
      private readonly AuthState authState;
      /// <summary>
      /// Computes the count of records that have related records, for the status bar.
      /// </summary>
      private readonly ZaznamyStatisticsService zaznamyStatisticsService;
      /// <summary>
      /// Builds the super tip attached to the total row count label.
      /// </summary>
      private readonly ZaznamyStatisticsToolTipUIService zaznamyStatisticsToolTipUIService;

      /// <summary>
      /// Performs the signing for the sign button; it receives the grid and the parent form along
      /// with the IDs.
      /// </summary>
      private readonly PodepisovaniZaznamuUIService podepisovaniZaznamuUIService;
      /// <summary>
      /// REST client used for every server call: stavby, records, signed PDFs and štítky.
      /// </summary>
      private readonly RestApiClient client;

      /// <summary>
      /// Author ID treated as the system account; unsigned records by this author are left out of
      /// the to-be-signed count.
      /// </summary>
      private const int SystemIXNEDEXUserID = 0;
      /// <summary>
      /// Row count above which expanding all master-detail rows is refused with a message, both
      /// from the checkbox and after a rebind.
      /// </summary>
      private const int MasterRowExpandCountLimit = 1000;

      /// <summary>
      /// Parts joined by the DostupnyPocetDeniku setter; a count of 7 gives the caption with "ze
      /// všech 7 deníků", and null falls back to the default text.
      /// </summary>
      private const string LoadAllStavebniObjektyZaznamyButtonTextPart1 = "Načíst záznamy ze všech";
      private const string LoadAllStavebniObjektyZaznamyButtonTextPart2 = "deníků";
      private const string LoadAllStavebniObjektyZaznamyButtonDefaultText = "Načíst záznamy ze všech deníků";

      /// <summary>
      /// The connector and the attachments processor are used only when more than one signed PDF is
      /// merged into one file.
      /// </summary>
      private readonly global::Selnotor.Pdf.Manipulation.API.Services.IPdfConnector pdfConnector;
      private readonly global::Selnotor.Pdf.Manipulation.API.Services.IPdfAttachmentsProcessor pdfAttachmentsProcessor;

      /// <summary>
      /// Resolves its services from the DI container after InitializeComponent, because the
      /// property setters called below write into the designer-created bar items and grid.
      /// </summary>
      public ZaznamyUC()
      {
         InitializeComponent();

         authState = DIHelpers.DIContainer.Get<AuthState>();

         client = DIHelpers.DIContainer.Get<RestApiClient>();
         zaznamyStatisticsService = DIHelpers.DIContainer.Get<ZaznamyStatisticsService>();
         zaznamyStatisticsToolTipUIService = DIHelpers.DIContainer.Get<ZaznamyStatisticsToolTipUIService>();

         pdfConnector = DIHelpers.DIContainer.Get<global::Selnotor.Pdf.Manipulation.API.Services.IPdfConnector>();
         pdfAttachmentsProcessor = DIHelpers.DIContainer.Get<global::Selnotor.Pdf.Manipulation.API.Services.IPdfAttachmentsProcessor>();

         podepisovaniZaznamuUIService = DIHelpers.DIContainer.Get<PodepisovaniZaznamuUIService>();

         // Master rows without detail data get no expand button, and the smart mode checks every
         // detail level before showing one.
         gridView.HideExpandButtonsForEmptyMasterRows();
         gridView.OptionsDetail.SmartDetailExpandButtonMode = DevExpress.XtraGrid.Views.Grid.DetailExpandButtonMode.CheckAllDetails;

         // Runs while the grid is still empty, so the row limit check cannot fire and the checkbox
         // simply starts unchecked.
         ExpandMasterDetailRows = false;

         StatusBarRowCountInfo = 0;
         StatusBarMasterDetailRowsCountInfo = 0;

         AllowLoadAllStavebniObjektyZaznamy = false;
         DostupnyPocetDeniku = null;

         // Puts DateTime values into both pickers before anything reads them, since the From and
         // To getters cast EditValue straight to DateTime; the default window is four years back
         // to now.
         From = DateTime.Now.AddYears(-4);
         To = DateTime.Now;

         // All three filter checkboxes start hidden; only their visibility changes here, not their
         // checked state.
         IncludeSignedRecordsCheckBoxVisible = false;
         IncludeUnsignedRecordsCheckBoxVisible = false;

         OnlyToBeSignedRecordsCheckBoxVisible = false;

         // An empty list sets every count caption to zero before any data is loaded.
         RefreshStatusBarRowStatsInfo(new());
         UpdateSelectedRowsCountText(0);
      }

      /// <summary>
      /// Recomputes the status bar from the raw loaded records. For example, 10 records with 3
      /// signed, and 2 of the 7 unsigned written by the system account, give 10 total, 3 signed, 7
      /// unsigned and 5 ready to sign.
      /// </summary>
      private void RefreshStatusBarRowStatsInfo(List<IXNEDEX.API.Models.Zaznamy.Base.ZaznamBase> items)
      {
         StatusBarRowCountInfo = items.Count;
         rowCountStatusBarLabel.SuperTip = zaznamyStatisticsToolTipUIService.GetToolTip(items);

         List<IXNEDEX.API.Models.Zaznamy.Base.ZaznamBase> zaznamy = items.Cast<IXNEDEX.API.Models.Zaznamy.Base.ZaznamBase>().ToList();

         StatusBarMasterDetailRowsCountInfo = zaznamyStatisticsService.GetZaznamyWithRelatedZaznamy(zaznamy).Count;

         int pocetPodepsanych = zaznamy.Count(item => item.DatumPodpisu != null);
         int pocetNepodepsanych = zaznamy.Count(item => item.DatumPodpisu == null);

         signedRowsCountStatusBarLabel.Caption = $"{pocetPodepsanych} podepsaných záznamů";
         unsignedRowsCountStatusBarLabel.Caption = $"{pocetNepodepsanych} nepodepsaných záznamů";

         // nepodepsané
         int pocetKPodpisu = zaznamy.Count(item => item.DatumPodpisu == null && item.Autor.ID != SystemIXNEDEXUserID);
         toBeSignedRowsCountStatusBarLabel.Caption = $"{pocetKPodpisu} připravených záznamů k podepsání";
      }

      /// <summary>
      /// Captures the selected IDs before the button is disabled, then re-enables the button in
      /// finally whether signing succeeds, partly fails or throws.
      /// </summary>
      private async void signAllSelectedRecordsButton_ItemClick(object sender, ItemClickEventArgs e)
      {
         List<int> selectedRecordIDs = Selected.GetIDs();

         try
         {
            signAllSelectedRecordsButton.Enabled = false;

            bool allRecordsWereSigned = await podepisovaniZaznamuUIService.TrySignRecods(selectedRecordIDs, grid, ParentForm);

            if (allRecordsWereSigned)
            {
               // Only when every record was signed are the selected rows deleted from the grid, so
               // the list changes without a new server load.
               gridView.DeleteSelectedRows();
            }
         }
         finally
         {
            signAllSelectedRecordsButton.Enabled = true;
         }
      }

      /// <summary>
      /// Write-only; it changes only the caption text and stores no count.
      /// </summary>
      public int StatusBarRowCountInfo
      {
         set
         {
            rowCountStatusBarLabel.Caption = $"{value} záznamů";
         }
      }

      /// <summary>
      /// Write-only caption setter fed by RefreshStatusBarRowStatsInfo.
      /// </summary>
      public int StatusBarMasterDetailRowsCountInfo
      {
         set
         {
            masterRowsWithDetailCountStatusBarLabel.Caption = $"{value} záznamů se souvisejícími záznamy";
         }
      }

      /// <summary>
      /// This and the following visibility properties go through the IsVisible and SetVisible bar
      /// item extensions, so hosts can switch labels without reaching the designer fields.
      /// </summary>
      public bool SignedRowsCountStatusBarLabelVisible
      {
         get
         {
            return signedRowsCountStatusBarLabel.IsVisible();
         }
         set
         {
            signedRowsCountStatusBarLabel.SetVisible(value);
         }
      }

      public bool UnsignedRowsCountStatusBarLabelVisible
      {
         get
         {
            return unsignedRowsCountStatusBarLabel.IsVisible();
         }
         set
         {
            unsignedRowsCountStatusBarLabel.SetVisible(value);
         }
      }

      public bool ToBeSignedRowsCountStatusBarLabelVisible
      {
         get
         {
            return toBeSignedRowsCountStatusBarLabel.IsVisible();
         }
         set
         {
            toBeSignedRowsCountStatusBarLabel.SetVisible(value);
         }
      }

      public bool SelectedRowsCountStatusBarLabelVisible
      {
         get
         {
            return selectedRowsCountStatusBarLabel.IsVisible();
         }
         set
         {
            selectedRowsCountStatusBarLabel.SetVisible(value);
         }
      }

      /// <summary>
      /// Does nothing in the designer or while logged out. Otherwise it hides the object column and
      /// turns on multi-line text before loading stavby.
      /// </summary>
      private async void ZaznamyUC_Load(object sender, EventArgs e)
      {
         if (designMode)
            return;

         if (!authState.IsLoggedIn)
            return;

         ShowStavebniObjekt = false;
         ShowMultiLineText = true;

         await LoadStavby();

         // With exactly one stavba it is selected automatically, which raises EditValueChanged and
         // loads its objects. With zero or several, the user must choose.
         if (Stavby.Count == 1)
         {
            SelectedStavba = Stavby[0];
         }
      }

      private async void reloadBarButtonItem_ItemClick(object sender, ItemClickEventArgs e)
      {
         await Reload();
      }

      /// <summary>
      /// Disables the stavba picker and shows the grid overlay while the authorized stavby load.
      /// finally undoes both even when the call fails.
      /// </summary>
      private async Task LoadStavby()
      {
         try
         {
            stavbaLookUpEdit.Enabled = false;

            grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
            List<Selnotor.API.Models.StavebniObjekty.Stavba> stavby = await client.GetAuthorizedStavbyAsync();

            List<StavbaComboBoxModel> stavby2 = stavby.MapAll(StavbaComboBoxModelMapper.Map);
            Stavby = stavby2;
         }
         finally
         {
            grid.HideLoading();

            stavbaLookUpEdit.Enabled = true;
         }
      }

      /// <summary>
      /// Needs a selected stavba; it fetches that stavba from the server and fills the object
      /// picker with its mapped objects.
      /// </summary>
      private async Task ReloadStavebniObjeky()
      {
         if (SelectedStavba == null)
            return;

         List<StavebniObjektComboBoxModel> stavebniObjekty = new();
         try
         {
            stavebniObjektGridLookUpEdit.Enabled = false;

            grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
            Selnotor.API.Models.StavebniObjekty.Stavba stavbaServer = await client.GetStavbaAsync(SelectedStavba.ID);

            stavebniObjekty = stavbaServer.StavebniObjekty.MapAll(StavebniObjektComboBoxModelUIMapper.Map);
            StavebniObjekty = stavebniObjekty;

            // The load-all button is enabled only after the object list has been filled
            // successfully.
            loadAllStavebniObjektyZaznamyButton.Enabled = true;
         }
         finally
         {
            grid.HideLoading();

            stavebniObjektGridLookUpEdit.Enabled = true;

            // Runs in finally, so a failed fetch leaves the initial empty list and the caption
            // shows a count of 0.
            DostupnyPocetDeniku = stavebniObjekty.Count;
         }
      }

      /// <summary>
      /// Guards run in order: login, then the flag combination, then the stavba. A null object
      /// means "load every object of the stavba"; otherwise only the chosen object is loaded.
      /// </summary>
      private async Task Reload()
      {
         if (!authState.IsLoggedIn)
         {
            ShowError("Pro načtení záznamů je nutné se přihlásit.");
            return;
         }

         // In to-be-signed mode the signed and unsigned flags are not consulted. Otherwise at
         // least one of them must be checked, or GetZaznamy would reach its throwing branch.
         if (!OnlyToBeSignedRecords)
         {
            if (!IncludeSignedRecords && !IncludeUnsignedRecords)
            {
               ShowInfo("Nejsou vybrány ani podepsané ani nepodepsané záznamy, nemohly být tedy žádné načteny.");
               return;
            }
         }

         if (SelectedStavba == null)
         {
            ShowInfo("Vyberte, prosím, alespoň stavbu, popř. i stavební objekt.");
            return;
         }

         if (SelectedStavebniObjekt == null)
         {
            await LoadAllStavebniObjektyZaznamy();
         }
         else
         {
            await LoadSelectedStavebniObjektZaznamy();
         }
      }

      /// <summary>
      /// Loads one object's records with the reload button disabled. The štítky are attached before
      /// the list is bound, so the tag columns exist when the grid first shows the rows.
      /// </summary>
      private async Task LoadSelectedStavebniObjektZaznamy()
      {
         try
         {
            reloadBarButtonItem.Enabled = false;

            grid.ShowLoading("Prosím, čekejte", "načítají se data ...");
            int stavbaID = SelectedStavba.ID;
            int stavebniObjektID = SelectedStavebniObjekt.ID;
            List<IXNEDEX.API.Models.Zaznamy.Base.ZaznamBase> data = await GetZaznamy(stavebniObjektID);
            // Sorting by VztahujeSeKeDni descending puts the most recent day at the top.
            var items = data.MapAll(ZaznamUnionGridModelMapper.Map).OrderByDescending(item => item.VztahujeSeKeDni).ToList();
            await LoadStitky(stavbaID, items);

            Items = items;

            // All rows belong to one object here, so the object column would repeat the same
            // value.
            ShowStavebniObjekt = false;

            // Statistics are computed from the unmapped records, not from the grid models.
            RefreshStatusBarRowStatsInfo(data);
         }
         finally
         {
            grid.HideLoading();

            reloadBarButtonItem.Enabled = true;
         }
      }



      private async Task<List<IXNEDEX.API.Models.Zaznamy.Base.ZaznamBase>> GetZaznamy(int stavebniObjektID)
      {
         // The flags are checked in priority order. To-be-signed wins and ignores From/To. If both
         // signed and unsigned are set, both kinds of records are loaded.
         if (OnlyToBeSignedRecords) // zaznamyKPodepsaniCheckBox.Checked
         {
            // To-be-signed records are fetched without the From and To range.
            return await client.GetAllZaznamyKPodepsaniAsync(stavebniObjektID);
         }
         else if (IncludeSignedRecords) // zobrazitPodepsaneZaznamyCheckBox.Checked
         {
            // The signed results are copied into a new list so that the unsigned results can be
            // appended; the caller re-sorts the combined list afterwards.
            var zaznamy = new List<IXNEDEX.API.Models.Zaznamy.Base.ZaznamBase>(await client.GetAllPodepsaneZaznamyAsync(stavebniObjektID, From, To));
            if (IncludeUnsignedRecords) // zobrazitNepodepsaneZaznamyCheckBox.Checked
            {
               zaznamy.AddRange(await client.GetAllNepodepsaneZaznamyLibovolnyDenikAsync(stavebniObjektID, From, To));
            }
            return zaznamy;
         }
         else if (IncludeUnsignedRecords) // zobrazitNepodepsaneZaznamyCheckBox.Checked
         {
            return await client.GetAllNepodepsaneZaznamyLibovolnyDenikAsync(stavebniObjektID, From, To);
         }
         else
            throw new InvalidOperationException(string.Empty);
      }

      /// <summary>
      /// The getter returns null when the grid is bound to anything other than a List of grid
      /// models. Setting it rebinds the grid, which raises grid_DataSourceChanged, and resets the
      /// selected count caption to zero.
      /// </summary>
      public List<ZaznamUnionGridModel> Items
      {
         get
         {
            return grid.DataSource as List<ZaznamUnionGridModel>;
         }
         set
         {
            grid.DataSource = value;

            UpdateSelectedRowsCountText(0);
         }
      }

      /// <summary>
      /// Model behind the first checkbox-selected row, or null when nothing is selected.
      /// </summary>
      private ZaznamUnionGridModel? FirstSelected
      {
         get
         {
            return gridView.GetFirstSelectedItem<ZaznamUnionGridModel>();
         }
      }

      /// <summary>
      /// Models behind all checkbox-selected rows; an empty list when none are selected.
      /// </summary>
      private List<ZaznamUnionGridModel> Selected
      {
         get
         {
            return gridView.GetSelectedItems<ZaznamUnionGridModel>();
         }
      }

      /// <summary>
      /// Setting a value raises the picker's EditValueChanged, which reloads the stavební objekty.
      /// </summary>
      public StavbaComboBoxModel? SelectedStavba
      {
         get
         {
            return stavbaLookUpEdit.EditValue as StavbaComboBoxModel;
         }
         set
         {
            stavbaLookUpEdit.EditValue = value;
         }
      }

      /// <summary>
      /// The list lives as the DataSource of the bar item's lookup repository editor, not in a
      /// field of this control.
      /// </summary>
      public List<StavbaComboBoxModel> Stavby
      {
         get
         {
            return ((RepositoryItemLookUpEdit)stavbaLookUpEdit.Edit).DataSource as List<StavbaComboBoxModel>;
         }
         set
         {
            ((RepositoryItemLookUpEdit)stavbaLookUpEdit.Edit).DataSource = value;
         }
      }

      /// <summary>
      /// Setting a non-null value raises EditValueChanged, which reloads the records.
      /// </summary>
      public StavebniObjektComboBoxModel? SelectedStavebniObjekt
      {
         get
         {
            return stavebniObjektGridLookUpEdit.EditValue as StavebniObjektComboBoxModel;
         }
         set
         {
            stavebniObjektGridLookUpEdit.EditValue = value;
         }
      }

      /// <summary>
      /// Stored as the DataSource of the grid lookup repository editor; the getter yields null for
      /// any other DataSource type.
      /// </summary>
      public List<StavebniObjektComboBoxModel> StavebniObjekty
      {
         get
         {
            return ((RepositoryItemGridLookUpEdit)stavebniObjektGridLookUpEdit.Edit).DataSource as List<StavebniObjektComboBoxModel>;
         }
         set
         {
            ((RepositoryItemGridLookUpEdit)stavebniObjektGridLookUpEdit.Edit).DataSource = value;
         }
      }

      /// <summary>
      /// Each change of stavba refetches that stavba's object list from the server.
      /// </summary>
      private async void stavbaLookUpEdit_EditValueChanged(object sender, EventArgs e)
      {
         await ReloadStavebniObjeky();
      }

      /// <summary>
      /// Clearing the object leaves the rows already shown in the grid.
      /// </summary>
      private async void stavebniObjektGridLookUpEdit_EditValueChanged(object sender, EventArgs e)
      {
         if (SelectedStavebniObjekt == null) // pokud se vyberou stavby v číselníku bez SO tak se nic nenačítá
            return;

         await Reload();
      }

      /// <summary>
      /// Opens the journal in the web application through the default handler. It opens the whole
      /// stavba when no object is chosen and does nothing without a stavba.
      /// </summary>
      private void OpenWebApp()
      {
         if (SelectedStavba == null)
            return;
         int stavbaID = SelectedStavba.ID;
         int? stavebniObjektID = SelectedStavebniObjekt?.ID;
         if (!stavebniObjektID.HasValue)
         {
            // pro čtení a administraci je povoleno, aby si uživatel načítal a procházel záznamy v rámci celé stavby, tj. bez konkrétního deníku
            OpenStavbaDenik(stavbaID);
         }
         else
         {
            OpenStavebniObjektDenik(stavbaID, stavebniObjektID.Value);
         }

      }

      /// <summary>
      /// Link carries only the stavba ID.
      /// </summary>
      private void OpenStavbaDenik(int stavbaID)
      {
         FileUtils.Open($"https://denik.example/stavebni-denik/?stavba_id={stavbaID}");
      }

      /// <summary>
      /// Link carries both the stavba ID and the object ID.
      /// </summary>
      private void OpenStavebniObjektDenik(int stavbaID, int stavebniObjektID)
      {
         FileUtils.Open($"https://denik.example/stavebni-denik/?stavba_id={stavbaID}&stavebni_objekt_id={stavebniObjektID}");
      }

      private void openWebApplicationButton_ItemClick(object sender, ItemClickEventArgs e)
      {
         OpenWebApp();
      }

      /// <summary>
      /// Unlike Reload, this path checks neither login nor the filter flags; it only insists on a
      /// stavba.
      /// </summary>
      private async void loadAllStavebniObjektyZaznamyButton_ItemClick(object sender, ItemClickEventArgs e)
      {
         if (SelectedStavba == null)
         {
            XtraMessageBox.Show("Vyberte, prosím, stavbu.");
            return;
         }

         await LoadAllStavebniObjektyZaznamy();
      }

      /// <summary>
      /// Fetches the stavba's current object list from the server instead of using the picker list.
      /// It then loads each object's records one after another and merges them into a single list.
      /// </summary>
      private async Task LoadAllStavebniObjektyZaznamy()
      {
         var zaznamyVsechnySO = new List<IXNEDEX.API.Models.Zaznamy.Base.ZaznamBase>();
         var stavba = await client.GetStavbaAsync(SelectedStavba.ID);
         List<Selnotor.API.Models.StavebniObjekty.StavebniObjektSimple> stavebniObjekty = stavba.StavebniObjekty;

         try
         {
            reloadBarButtonItem.Enabled = false;
            loadAllStavebniObjektyZaznamyButton.Enabled = false;

            // The panel runs from 0 to the number of objects. It is incremented before each fetch,
            // so it shows which object out of N is being loaded.
            ProgressPanelStepsInfo panelInfo = new ProgressPanelStepsInfo("Načítání deníků", 0, stavebniObjekty.Count, "z");
            var progressPanel = ProgressLoadingPanelProvider.ShowLoading(grid, panelInfo, false);

            foreach (var so in stavebniObjekty)
            {
               try
               {
                  progressPanel.IncrementProgress();

                  var zaznamy = await GetZaznamy(so.ID);
                  zaznamyVsechnySO.AddRange(zaznamy);
               }
               catch (Exception)
               {
                  ShowError($"Načítání záznamů ze stavebniho objektu {so.Nazev} (ID: {so.ID}) selhalo.");
                  throw;
               }
            }

            // The progress panel is hidden before LoadStitky shows its own overlay on the same
            // grid.
            ProgressLoadingPanelProvider.HideLoading(grid);

            List<ZaznamUnionGridModel> items = zaznamyVsechnySO.MapAll(ZaznamUnionGridModelMapper.Map);
            items = items.OrderByDescending(item => item.VztahujeSeKeDni).ToList();


            await LoadStitky(stavba.ID, items);
            Items = items;
            // Rows come from several objects, so the object column is shown to tell them apart.
            ShowStavebniObjekt = true;

            RefreshStatusBarRowStatsInfo(zaznamyVsechnySO);

            // The empty-result message appears only in to-be-signed mode; other modes just show an
            // empty grid.
            if (OnlyToBeSignedRecords)
            {
               if (items.Count == 0)
               {
                  ShowInfo("Nejsou dostupné žádné připravené (někým editované) záznamy k podepsání.");
               }
            }
         }
         finally
         {
            // Hides both overlay kinds again so an exception path cannot leave either one over the
            // grid.
            grid.HideLoading();
            ProgressLoadingPanelProvider.HideLoading(grid);

            loadAllStavebniObjektyZaznamyButton.Enabled = true;
            reloadBarButtonItem.Enabled = true;
         }
      }

      /// <summary>
      /// Maps directly onto the visibility of the object column.
      /// </summary>
      public bool ShowStavebniObjekt
      {
         get => colStavebniObjektStr.Visible;
         set => colStavebniObjektStr.Visible = value;
      }

      /// <summary>
      /// RowAutoHeight lets memo cells grow to show every line of text.
      /// </summary>
      public bool ShowMultiLineText
      {
         get
         {
            return gridView.OptionsView.RowAutoHeight;
         }
         set
         {
            gridView.OptionsView.RowAutoHeight = value;

            // Setting Checked raises CheckedChanged, which calls this setter again; this
            // comparison stops that second pass.
            if (showMultiLineTextCheckBox.Checked != value)
            {
               showMultiLineTextCheckBox.Checked = value;
            }
         }
      }

      private void showMultiLineTextCheckBox_CheckedChanged(object sender, ItemClickEventArgs e)
      {
         ShowMultiLineText = showMultiLineTextCheckBox.Checked;
      }

      /// <summary>
      /// Reads and writes the checkbox, which holds the state. The comparison guard breaks the
      /// CheckedChanged loop in the same way as ShowMultiLineText.
      /// </summary>
      public bool ExpandMasterDetailRows
      {
         get
         {
            return expandMasterDetailRowsCheckBox.Checked;
         }
         set
         {
            if (expandMasterDetailRowsCheckBox.Checked != value)
            {
               expandMasterDetailRowsCheckBox.Checked = value;
            }

            if (value)
            {
               // With 1500 rows, expanding shows the message and returns. The checkbox stays
               // checked, so the next rebind runs the same check again.
               if (gridView.RowCount > MasterRowExpandCountLimit)
               {
                  XtraMessageBox.Show($"Prozatím lze rozbalit všechny řádky pouze pro méně než {MasterRowExpandCountLimit} záznamů.");
                  return;
               }
            }

            gridView.ExpandCollapseAllMasterDetailRows(value);
         }
      }

      private void expandMasterDetailRowsCheckBox_CheckedChanged(object sender, ItemClickEventArgs e)
      {
         ExpandMasterDetailRows = expandMasterDetailRowsCheckBox.Checked;
      }

      /// <summary>
      /// Applies the current expand state to each newly bound list, subject to the same row limit.
      /// </summary>
      private void grid_DataSourceChanged(object sender, EventArgs e)
      {
         if (ExpandMasterDetailRows)
         {
            if (gridView.RowCount > MasterRowExpandCountLimit)
            {
               XtraMessageBox.Show($"Prozatím lze rozbalit všechny řádky pouze pro méně než {MasterRowExpandCountLimit} záznamů.");
               return;
            }
         }

         gridView.ExpandCollapseAllMasterDetailRows(ExpandMasterDetailRows);
      }

      /// <summary>
      /// The button's Enabled flag is the only state behind this property.
      /// </summary>
      public bool AllowLoadAllStavebniObjektyZaznamy
      {
         get
         {
            return loadAllStavebniObjektyZaznamyButton.Enabled;
         }
         set
         {
            loadAllStavebniObjektyZaznamyButton.Enabled = value;
         }
      }

      /// <summary>
      /// Write-only; it rewrites the load-all button caption from the number of available journals.
      /// </summary>
      public int? DostupnyPocetDeniku
      {
         set
         {
            loadAllStavebniObjektyZaznamyButton.Caption = value == null ? LoadAllStavebniObjektyZaznamyButtonDefaultText : $"{LoadAllStavebniObjektyZaznamyButtonTextPart1} {value} {LoadAllStavebniObjektyZaznamyButtonTextPart2}";
         }
      }

      /// <summary>
      /// The cast needs the picker to hold a DateTime. The constructor sets one, and the editor's
      /// AllowNullInput is False.
      /// </summary>
      public DateTime From
      {
         get
         {
            return (DateTime)fromDatePicker.EditValue;
         }
         set
         {
            fromDatePicker.EditValue = value;
         }
      }

      /// <summary>
      /// Same rule as From: a DateTime put in the picker by the constructor or by SelectLastNDays.
      /// </summary>
      public DateTime To
      {
         get
         {
            return (DateTime)toDatePicker.EditValue;
         }
         set
         {
            toDatePicker.EditValue = value;
         }
      }

      /// <summary>
      /// Both pickers are hidden in the signing layout and shown in the reading layout.
      /// </summary>
      public bool DateTimeToPickerVisible
      {
         get
         {
            return toDatePicker.IsVisible();
         }
         set
         {
            toDatePicker.SetVisible(value);
         }
      }

      public bool DateTimeFromPickerVisible
      {
         get
         {
            return fromDatePicker.IsVisible();
         }
         set
         {
            fromDatePicker.SetVisible(value);
         }
      }

      /// <summary>
      /// Visibility of the last-five-days shortcut, switched together with the date pickers.
      /// </summary>
      public bool PoslednichPetDniButtonVisible
      {
         get
         {
            return poslednichPetDniButton.IsVisible();
         }
         set
         {
            poslednichPetDniButton.SetVisible(value);
         }
      }

      /// <summary>
      /// Nastaví nebezpečné podepisovací UI na bezpečnou čtecí
      /// </summary>
      public void SetReadingUI()
      {
         // The reading layout cannot be applied while the to-be-signed filter is checked.
         if (OnlyToBeSignedRecords)
            throw new InvalidOperationException();

         // Hides editing and signing, and shows the date range controls that the signed and
         // unsigned queries use.
         EditButtonVisible = false;
         SignButtonVisible = false;

         DateTimeToPickerVisible = true;
         DateTimeFromPickerVisible = true;
         PoslednichPetDniButtonVisible = true;
      }

      /// <summary>
      /// Nastaví bezpečné čtecí UI na nebezpečné podepisovací
      /// </summary>
      public void SetSigningUI()
      {
         // The signing layout cannot be applied while either reading filter is checked.
         if (IncludeSignedRecords || IncludeUnsignedRecords)
            throw new InvalidOperationException();

         EditButtonVisible = true;
         SignButtonVisible = true;

         // The to-be-signed query ignores dates, so the date controls are hidden.
         DateTimeToPickerVisible = false;
         DateTimeFromPickerVisible = false;
         PoslednichPetDniButtonVisible = false;
      }

      /// <summary>
      /// Checking it shows the signed count label and the PDF button and switches to the reading
      /// layout. Unchecking hides the label and the button but leaves the layout as it is.
      /// </summary>
      public bool IncludeSignedRecords
      {
         get
         {
            return zobrazitPodepsaneZaznamyCheckBox.Checked;
         }
         set
         {
            zobrazitPodepsaneZaznamyCheckBox.Checked = value;
            SignedRowsCountStatusBarLabelVisible = value;
            if (value)
            {
               SetReadingUI();
            }
            OpenSignedPdfButtonVisible = value;
         }
      }

      public bool IncludeSignedRecordsCheckBoxVisible
      {
         get
         {
            return zobrazitPodepsaneZaznamyCheckBox.IsVisible();
         }
         set
         {
            zobrazitPodepsaneZaznamyCheckBox.SetVisible(value);
         }
      }

      /// <summary>
      /// Checking it shows the unsigned count label and switches to the reading layout; the PDF
      /// button is not affected.
      /// </summary>
      public bool IncludeUnsignedRecords
      {
         get
         {
            return zobrazitNepodepsaneZaznamyCheckBox.Checked;
         }
         set
         {
            zobrazitNepodepsaneZaznamyCheckBox.Checked = value;
            UnsignedRowsCountStatusBarLabelVisible = value;
            if (value)
            {
               SetReadingUI();
            }
         }
      }

      public bool IncludeUnsignedRecordsCheckBoxVisible
      {
         get
         {
            return zobrazitNepodepsaneZaznamyCheckBox.IsVisible();
         }
         set
         {
            zobrazitNepodepsaneZaznamyCheckBox.SetVisible(value);
         }
      }

      /// <summary>
      /// The setter syncs the checkbox and the count label first, then refuses to combine with
      /// either reading filter, and only then applies the signing layout and shows the selected
      /// count label.
      /// </summary>
      public bool OnlyToBeSignedRecords
      {
         get
         {
            return zaznamyKPodepsaniCheckBox.Checked;
         }
         set
         {
            if (zaznamyKPodepsaniCheckBox.Checked != value)
            {
               zaznamyKPodepsaniCheckBox.Checked = value;
            }

            ToBeSignedRowsCountStatusBarLabelVisible = value;

            if (value)
            {
               if (IncludeSignedRecords || IncludeUnsignedRecords)
                  throw new InvalidOperationException("Should not be used simultaneously");
            }

            if (value)
            {
               SetSigningUI();
            }
            SelectedRowsCountStatusBarLabelVisible = value;
         }
      }

      public bool OnlyToBeSignedRecordsCheckBoxVisible
      {
         get
         {
            return zaznamyKPodepsaniCheckBox.IsVisible();
         }
         set
         {
            zaznamyKPodepsaniCheckBox.SetVisible(value);
         }
      }

      /// <summary>
      /// Visibility of the button that opens the first selected record for editing on the web.
      /// </summary>
      public bool EditButtonVisible
      {
         get
         {
            return editSelectedRecordInWebAppButton.IsVisible();
         }
         set
         {
            editSelectedRecordInWebAppButton.SetVisible(value);
         }
      }

      /// <summary>
      /// Visibility of the sign button, which the designer starts hidden.
      /// </summary>
      public bool SignButtonVisible
      {
         get
         {
            return signAllSelectedRecordsButton.IsVisible();
         }
         set
         {
            signAllSelectedRecordsButton.SetVisible(value);
         }
      }

      /// <summary>
      /// Both ends use the current time of day. For n = 5, From is exactly five days before To.
      /// </summary>
      public void SelectLastNDays(int n)
      {
         From = DateTime.Now.AddDays(-n);
         To = DateTime.Now;
      }

      /// <summary>
      /// Sets the last five days, then reloads with the current filters.
      /// </summary>
      private async void poslednichPetDniButton_ItemClick(object sender, ItemClickEventArgs e)
      {
         SelectLastNDays(5);

         await Reload();
      }

      private void UpdateSelectedRowsCountText(int count)
      {
         selectedRowsCountStatusBarLabel.Caption = $"vybráno {count} záznamů";
      }

      /// <summary>
      /// Counts the checkbox-selected rows each time the selection changes.
      /// </summary>
      private void gridView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e)
      {
         UpdateSelectedRowsCountText(Selected.Count);
      }

      /// <summary>
      /// Only the first selected record is opened, even when several rows are checked.
      /// </summary>
      private void openInWebAppButton_ItemClick(object sender, ItemClickEventArgs e)
      {
         var selected = FirstSelected;

         if (selected == null)
         {
            ShowInfo("Vyberte záznam");
            return;
         }

         int id = selected.ID;

         FileUtils.Open($"https://denik.example/stavebni-denik/zaznam/editace/{id}");
      }

      private void ExportToExcelAndOpen(DevExpress.XtraGrid.GridControl grid)
      {
         // The helper writes export.xlsx and returns its path, which is then opened in Excel.
         string outputFilepath = GridControlUtils.ExportToExcel(grid, "export.xlsx", true, true, false);
         gridView.OptionsPrint.PrintDetails = true;
         FileUtils.OpenInExcel(outputFilepath);
      }

      private void exportToExcelButton_ItemClick(object sender, ItemClickEventArgs e)
      {
         ExportToExcelAndOpen(grid);
      }

      /// <summary>
      /// With this checked, the export contains only the selected rows.
      /// </summary>
      private void exportToExcelOnlySelectedRowsCheckBox_CheckedChanged(object sender, ItemClickEventArgs e)
      {
         gridView.OptionsPrint.PrintSelectedRowsOnly = exportToExcelOnlySelectedRowsCheckBox.Checked;
      }

      public bool OpenSignedPdfButtonVisible
      {
         get
         {
            return saveSignedPdfsButton.IsVisible();
         }
         set
         {
            saveSignedPdfsButton.SetVisible(value);
         }
      }

      /// <summary>
      /// Downloads signed PDFs one by one, keyed by grid model, and names each one after its
      /// stavba, its object and the record ID. Any failure shows one error and returns null,
      /// dropping the files already downloaded.
      /// </summary>
      async Task<Dictionary<ZaznamUnionGridModel, global::Selnotor.Pdf.Manipulation.API.Models.PdfFile>> DownloadSignedPdfs(List<ZaznamUnionGridModel> selected)
      {
         var dictionary = new Dictionary<ZaznamUnionGridModel, global::Selnotor.Pdf.Manipulation.API.Models.PdfFile>();
         try
         {
            saveSignedPdfsButton.Enabled = false;

            ProgressPanelStepsInfo panelInfo = new ProgressPanelStepsInfo("Načítání podepsaných PDF záznamů", 0, selected.Count, "z");
            ProgressPanel progressPanel = ProgressLoadingPanelProvider.ShowLoading(grid, panelInfo, false);
            foreach (var item in selected)
            {
               progressPanel.IncrementProgress();
               byte[] pdfData = await client.GetSignedZaznamPdfAsync(item.ID);
               string pdfName = $"{item.Stavba.Nazev} {item.StavebniObjekt.Nazev} záznam {item.ID}.pdf";
               dictionary.Add(item, new global::Selnotor.Pdf.Manipulation.API.Models.PdfFile
               {
                  Data = pdfData,
                  Name = pdfName,
               });
            }
         }
         catch (Exception ex)
         {
            ShowError($"Nepodařilo se stáhnout podepsané PDF pro všechny vybrané záznamy.{Environment.NewLine} {ex.Message}");
            return null;
         }
         finally
         {
            // Runs on success and failure alike, so the progress panel is always removed and the
            // button re-enabled.
            ProgressLoadingPanelProvider.HideLoading(grid);

            saveSignedPdfsButton.Enabled = true;
         }

         return dictionary;
      }

      /// <summary>
      /// Needs at least one selected record, all from one object. For example, 3 records from 2
      /// objects are rejected with a message naming 2 journals.
      /// </summary>
      private async void openSignedPdfButton_ItemClick(object sender, ItemClickEventArgs e)
      {
         var selected = Selected;
         if (selected.Count == 0)
         {
            ShowInfo("Vyberte záznamy k exportu PDF");
            return;
         }

         int pocetStavebnichObjektu = selected.Select(item => item.StavebniObjekt.ID).Distinct().Count();
         if (pocetStavebnichObjektu > 1)
         {
            ShowInfo($"Exportovat do PDF má smysl pouze 1 deník najednou. Jsou vybrány záznamy z {pocetStavebnichObjektu} deníků.");
            return;
         }

         var filteredPdfs = await DownloadSignedPdfs(selected);

         // Null means the download failed and the error has already been shown.
         if (filteredPdfs == null)
            return;

         var pdfsToCombine = filteredPdfs.Values.ToList();
         // A single PDF is saved as it is, without merging and without attachments.
         if (pdfsToCombine.Count == 1)
         {
            SaveOneSignedPdfFile(pdfsToCombine.First(), selected.First());
            return;
         }

         string caption = "Prosím, čekejte";
         string description = $"Zpracovávání PDF výstupu";
         // The wait form covers the merge, and finally closes it even when the PDF processing
         // throws.
         SplashScreenManager.ShowDefaultWaitForm(ParentForm, true, true, caption, description);
         byte[] combinedPdf;
         string outputFileName;
         try
         {
            // Joins all downloaded PDFs into one document, in the dictionary's value order.
            var result = pdfConnector.Connect(pdfsToCombine, true);

            var attachments = new List<global::Selnotor.Pdf.Manipulation.API.Models.PdfAttachment>();

            // Each source PDF is also embedded as an attachment under its own name, dated with the
            // record's signing date.
            foreach (var item in filteredPdfs.Keys)
            {
               global::Selnotor.Pdf.Manipulation.API.Models.PdfFile pdfFile = filteredPdfs[item];
               var newPdfAttachment = new global::Selnotor.Pdf.Manipulation.API.Models.PdfAttachment();
               newPdfAttachment.Data = pdfFile.Data;
               newPdfAttachment.FileName = pdfFile.Name;
               newPdfAttachment.CreationDate = item.DatumPodpisu.Value;
               newPdfAttachment.Description = string.Empty;
               attachments.Add(newPdfAttachment);
            }
            //// označit, že se přímo nepřipojuje, ale všechny jako přílohy
            combinedPdf = pdfAttachmentsProcessor.AddAttachments(result.Data, attachments);
         }
         finally
         {
            SplashScreenManager.CloseDefaultWaitForm();
         }

         // The save dialog returns null when the user cancels, which is reported as the file not
         // being saved.
         outputFileName = FileUtils.SaveFileUsingDialog(GenerateOutputPdfFileName(selected), combinedPdf);

         if (outputFileName == null)
         {
            ShowInfo("Soubor nebyl uložen");
            return;
         }

         FileUtils.OpenFolderAndSelectFile(outputFileName);
      }

      private void SaveOneSignedPdfFile(global::Selnotor.Pdf.Manipulation.API.Models.PdfFile file, ZaznamUnionGridModel info)
      {
         string outputFileName = FileUtils.SaveFileUsingDialog(GenerateOutputPdfFileName(info), file.Data);

         if (outputFileName == null)
         {
            ShowInfo("Soubor nebyl uložen");
            return;
         }

         FileUtils.OpenFolderAndSelectFile(outputFileName);
      }

      /// <summary>
      /// Builds the name from the count and the earliest and latest VztahujeSeKeDni, formatted "d.
      /// M. yyyy".
      /// </summary>
      static string GenerateOutputPdfFileName(List<ZaznamUnionGridModel> selected)
      {
         DateTime minDate = selected.Min(item => item.VztahujeSeKeDni.Value);
         string minDateStr = minDate.ToString("d. M. yyyy");

         DateTime maxDate = selected.Max(item => item.VztahujeSeKeDni.Value);
         string maxDateStr = maxDate.ToString("d. M. yyyy");

         string fileName = $"IXNEDEX - {selected.Count} záznamů z období {minDateStr} - {maxDateStr}.pdf";

         // Czech plural form: counts 2 to 4 use "záznamy", so 3 gives "3 záznamy" while 5 gives "5
         // záznamů".
         bool isVSetCase234 = selected.Count >= 2 && selected.Count <= 4;
         if (isVSetCase234)
         {
            fileName = fileName.Replace("záznamů", "záznamy");
         }

         return fileName;
      }

      /// <summary>
      /// Name for a single record: its ID and its day in the same date format.
      /// </summary>
      static string GenerateOutputPdfFileName(ZaznamUnionGridModel selected)
      {
         string countStr = selected.VztahujeSeKeDni.Value.ToString("d. M. yyyy");

         return $"IXNEDEX - záznam {selected.ID} vztahující se ke dni {countStr}.pdf";
      }

      /// <summary>
      /// Drops every row's tags and loads them again from the server, keeping the rows already
      /// bound. The stavba is taken from the first row, and an empty grid returns early.
      /// </summary>
      private async Task ReloadStitky()
      {
         var items = Items;
         if (items.Count == 0)
            return;

         int stavbaID = Items.First().Stavba.ID;

         foreach (ZaznamUnionGridModel item in items)
         {
            item.Stitky.Clear();
         }

         await LoadStitky(stavbaID, items);
      }

      /// <summary>
      /// ToDictionary throws on duplicate record IDs. Server tags that point at records not in the
      /// grid are skipped.
      /// </summary>
      async Task LoadStitky(int stavbaID, List<ZaznamUnionGridModel> items)
      {
         grid.ShowLoading("načítání štítků...");
         var itemsDictionary = items.ToDictionary(item => item.ID, item => item);
         var stitky = await client.GetAllStitkyAsync(stavbaID);
         // The overlay is removed right after the fetch; mapping and matching happen locally.
         grid.HideLoading();

         var stitkyModels = stitky.MapAll(StitekGridModelUIMapper.Map);

         foreach (var stitek in stitkyModels)
         {
            foreach (var zaznamID in stitek.ZaznamIDs)
            {
               if (itemsDictionary.TryGetValue(zaznamID, out var item))
               {
                  item.Stitky.Add(stitek);
               }
            }
         }

         DisplayStitky(items);
      }

      /// <summary>
      /// Removing before adding keeps repeated loads from stacking duplicate tag columns.
      /// </summary>
      private void DisplayStitky(List<ZaznamUnionGridModel> items)
      {
         RemoveStitekColumns();
         AddStitkyColumns(items);
      }

      /// <summary>
      /// Only tags attached to at least one loaded record get a column. Each column is unbound,
      /// named after the tag ID and carries the tag model in Tag for the data and style handlers.
      /// </summary>
      private void AddStitkyColumns(List<ZaznamUnionGridModel> items)
      {
         var distinctStitkyItems = items.SelectMany(item => item.Stitky).Distinct().ToList();

         foreach (var stitekItem in distinctStitkyItems)
         {
            var newColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            newColumn.FieldName = $"stitek{stitekItem.ID}";
            newColumn.Caption = $"Štítek {stitekItem.Nazev}";
            newColumn.UnboundType = DevExpress.Data.UnboundColumnType.String;
            newColumn.Visible = true;
            newColumn.Tag = stitekItem;
            gridView.Columns.Add(newColumn);
         }
      }

      /// <summary>
      /// Works on a copied list because columns are removed from the same collection. Tag columns
      /// are recognised only by a tag model in their Tag.
      /// </summary>
      private void RemoveStitekColumns()
      {
         var stitekColumns = gridView.Columns.ToList();
         foreach (var column in stitekColumns)
         {
            var stitek = column.Tag as StitekGridModel;
            if (stitek != null)
            {
               gridView.Columns.Remove(column);
            }
         }
      }

      /// <summary>
      /// Fills the unbound tag columns. A cell shows the tag's name when the row's record carries
      /// that tag, and null otherwise.
      /// </summary>
      private void gridView_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
      {
         GridColumn column = e.Column;

         if (e.IsGetData)
         {
            ZaznamUnionGridModel zaznam = e.Row as ZaznamUnionGridModel;
            StitekGridModel stitek = column.Tag as StitekGridModel;

            var hasStitek = zaznam.Stitky.Contains(stitek);
            e.Value = hasStitek ? stitek.Nazev : null;
         }
      }

      /// <summary>
      /// Only non-empty tag cells are painted with the tag's colour; ordinary columns return at
      /// once.
      /// </summary>
      private void gridView_RowCellStyle(object sender, RowCellStyleEventArgs e)
      {
         var stitek = e.Column.Tag as StitekGridModel;
         if (stitek == null)
            return;

         if (e.CellValue != null)
         {
            e.Appearance.BackColor = stitek.Barva;
         }
      }

      /// <summary>
      /// Takes the stavba from the first selected record, lets the user pick a tag and links it to
      /// every selected record. It shows the count the server reports, then refreshes the tags.
      /// </summary>
      private async void addZaznamyStitekButton_ItemClick(object sender, ItemClickEventArgs e)
      {
         var items = Selected;
         if (items.Count == 0)
         {
            ShowInfo($"Vyberte záznamy pro přidání štítků");
            return;
         }

         int stavbaID = items.First().Stavba.ID;
         var selectedItemsIDs = items.GetIDs();

         StitkyUC stitkyUC = new();
         stitkyUC.UserControlMode = UserControlMode.PickerToInsertUpdate;
         stitkyUC.PreselectedStavbaID = stavbaID;

         string title = $"Výběr štítku pro přidání k {selectedItemsIDs.Count} záznamům";
         DialogResult result = BasicContainerWindow.ShowDialog(stitkyUC, title);
         if (result != DialogResult.OK)
         {
            ShowInfo($"Nebyl vybrán žádný štítek");
            return;
         }

         StitekGridModel stitek = stitkyUC.Result;

         try
         {
            this.ShowLoading("Prosím, čekejte", "načítají se data ...");
            var updatedCount = await client.AssociateZaznamyToStitekAsync(stitek.ID, selectedItemsIDs);
            ShowSuccess($"Štítek {stitek.Nazev} přidán k {updatedCount} záznamům");
            await ReloadStitky();
         }
         finally
         {
            this.HideLoading();
         }
      }

      /// <summary>
      /// Same flow as adding, but the selected IDs also go to the picker through ZaznamyIDs before
      /// the tag is unlinked on the server.
      /// </summary>
      private async void removeZaznamStitekButton_ItemClick(object sender, ItemClickEventArgs e)
      {
         var items = Selected;
         if (items.Count == 0)
         {
            ShowInfo($"Vyberte záznamy pro odebrání štítků");
            return;
         }

         var selectedItemsIDs = items.GetIDs();

         int stavbaID = items.First().Stavba.ID;

         StitkyUC stitkyUC = new();
         stitkyUC.UserControlMode = UserControlMode.PickerToInsertUpdate;
         stitkyUC.PreselectedStavbaID = stavbaID;
         stitkyUC.ZaznamyIDs = selectedItemsIDs;

         string title = $"Výběr štítku pro odebrání z {selectedItemsIDs.Count} záznamů";
         DialogResult result = BasicContainerWindow.ShowDialog(stitkyUC, title);
         if (result != DialogResult.OK)
         {
            ShowInfo($"Nebyl vybrán žádný štítek");
            return;
         }

         StitekGridModel stitek = stitkyUC.Result;

         try
         {
            this.ShowLoading("Prosím, čekejte", "načítají se data ...");
            var updatedCount = await client.UnassociateZaznamyFromStitekAsync(stitek.ID, selectedItemsIDs);
            ShowSuccess($"Štítek {stitek.Nazev} byl odebrán od {updatedCount} záznamů");
            await ReloadStitky();
         }
         finally
         {
            this.HideLoading();
         }
      }

      private void dateFilterFromEdit_EditValueChanged(object sender, EventArgs e)
      {

      }

      private void dateFilterToEdit_EditValueChanged(object sender, EventArgs e)
      {

      }

      private void cancelDateFilterButton_ItemClick(object sender, ItemClickEventArgs e)
      {

      }
   }
}
