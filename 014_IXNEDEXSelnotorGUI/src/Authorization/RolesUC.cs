/*
 * Shows every role in a read-only grid and lets the user reload it, export it to Excel, or edit
 * one role's user rights in a separate window. On load the edit button's visibility is set from
 * the current user's global rights, and then Reload fills the grid from the REST client. Editing
 * fetches the full catalogue of user rights and opens a RoleEditUC. Its save handler sends the
 * chosen right IDs back to the server, closes the window and reloads the grid, so the list
 * reflects the saved state.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DIHelpers;
using LoadingPanel;
using WinForms.FileHelpers;
using WinForms.GridHelpers.Extensions;
using WinForms.GridHelpers.Utils;
using WinForms.Utils;
using IXNEDEX.Selnotor.Authorization.Helpers.Global;
using IXNEDEX.Selnotor.Client.Auth;
using IXNEDEX.Selnotor.API.Models.Authorization.Global;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal;
using IXNEDEX.Selnotor.API.Models.Authorization.Normal.In;
using IXNEDEX.Selnotor.GUI.Authorization.Mappers.Scoped;
using IXNEDEX.Selnotor.GUI.Authorization.Models.Scoped;
using IXNEDEX.Selnotor.RestApi.Client;
using Selnotor.Core.Mapping;
using Selnotor.Core.Models;

namespace IXNEDEX.Selnotor.GUI.Authorization
{
    public class RolesUC : XtraUserControlWithDesignModeFlag
    {
        /// <summary>
        /// The client, the global authorization service and the auth state are taken from the DI
        /// container in the constructor, after InitializeComponent.
        /// </summary>
        private readonly RestApiClient client;
        private readonly AuthState authState;
        private readonly GlobalAuthorizationService globalAuthorizationService;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.BarButtonItem reloadButton;
        private DevExpress.XtraBars.BarButtonItem exportToExcelButton;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraGrid.GridControl grid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private System.Windows.Forms.BindingSource roleGridModelBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colNazev;
        private DevExpress.XtraBars.BarButtonItem editButton;
        private DevExpress.XtraGrid.Columns.GridColumn colStranaSmlouvy;
        private DevExpress.XtraGrid.Columns.GridColumn colSkupina;
        private DevExpress.XtraGrid.Columns.GridColumn colProfese;

        public RolesUC()
        {
            InitializeComponent();

            client = DIHelpers.DIContainer.Get<RestApiClient>();
            globalAuthorizationService = DIHelpers.DIContainer.Get<GlobalAuthorizationService>();
            authState = DIHelpers.DIContainer.Get<AuthState>();
        }

        /// <summary>
        /// The designer sets grid.DataSource to a BindingSource, so the getter returns null until
        /// Reload has assigned a List.
        /// </summary>
        public List<RoleGridModel> Items
        {
            get => grid.DataSource as List<RoleGridModel>;
            set => grid.DataSource = value;
        }

        /// <summary>
        /// The grid allows multi-select, but editing uses only this first selected row; EditItem
        /// returns early when it is null.
        /// </summary>
        public RoleGridModel FirstSelected => gridView.GetFirstSelectedItem<RoleGridModel>();
        private async void reloadButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await Reload();
        }

        private void exportToExcelButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Writes the grid to "export.xlsx" and passes the path returned by ExportToExcel to
            // OpenInExcel.
            FileUtils.OpenInExcel(GridControlUtils.ExportToExcel(grid, "export.xlsx"));
        }

        private async void RolesUC_Load(object sender, EventArgs e)
        {
            // In the designer, the rights check and the server load are skipped.
            if (designMode) return;

            // The edit button is shown only when the global authorization info grants
            // SettingUsersRoles.
            editButton.SetVisible(globalAuthorizationService.HasRight(authState.AuthorizationInfo.Global, GlobalUserRightEnum.SettingUsersRoles));

            await Reload();
        }

        /// <summary>
        /// Each fetched role is mapped with RoleGridModelMapper.Map, and the resulting list
        /// replaces the grid's data source. The finally block hides the loading overlay even when
        /// the request throws; in that case Items keeps its previous value.
        /// </summary>
        private async Task Reload()
        {
            try
            {
                grid.ShowLoading();

                var items = (await client.GetAllRolesAsync()).MapAll(RoleGridModelMapper.Map);
                Items = items;
            }
            finally
            {
                grid.HideLoading();
            }
        }

        private async void editButton_ItemClick(object sender, ItemClickEventArgs e)
        {
            await EditItem(FirstSelected);
        }

        private async Task EditItem(RoleGridModel item)
        {
            // No selection means no request and no window.
            if (item == null) return;

            try
            {
                this.ShowLoading();
                // The whole control shows a loading overlay while the rights catalogue is fetched.
                // The finally block removes it once the edit window has been shown or the fetch
                // has failed.
                var userRights = (await client.GetAllUserRightsAsync()).MapAll(UserRightGridModelMapper.Map);
                var assignedUserRights = item.UserRights;
                var uc = new RoleEditUC();
                uc.SaveButtonClick += async (s, e) =>
                {
                    try
                    {
                        // The save button stays disabled while the update runs and is re-enabled
                        // in finally, whether the update succeeds or fails.
                        uc.SaveButtonEnabled = false;
                        uc.ShowLoading("Ukládání...");
                        var roleID = item.ID;
                        var userRightIDs = uc.AssignedItems.GetIDs();
                        // The role keeps its current Nazev; only its rights change. Each assigned
                        // item ID is cast to UserRightEnum.
                        var inDto = new RoleUpdateDTO
                        {
                            Nazev = item.Nazev,
                            UserRights = userRightIDs.Select(ID => (UserRightEnum)ID).ToList(),
                        };
                        await client.UpdateRoleAsync(roleID, inDto);
                        uc.HideLoading();
                        ShowSuccess($"Práva role {item.Nazev} nastavena.");
                        uc.ParentForm.Close();
                        // Reloading after the window closes refreshes each row's UserRights, which
                        // the next EditItem call reads.
                        await Reload();
                    }
                    finally
                    {
                        uc.SaveButtonEnabled = true;
                        uc.HideLoading();
                    }
                };
                // The editor starts with the role's current rights as the assigned list and the
                // full catalogue as the list of all rights.
                uc.AssignedItems = assignedUserRights;
                uc.AllItems = userRights;
                BasicContainerWindow.Show(uc, $"Role {item.Nazev} - nastavení práv");
            }
            finally
            {
                this.HideLoading();
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here; the base class handles
            // the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RolesUC));
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barManager = new DevExpress.XtraBars.BarManager(components);
            bar1 = new DevExpress.XtraBars.Bar();
            reloadButton = new DevExpress.XtraBars.BarButtonItem();
            exportToExcelButton = new DevExpress.XtraBars.BarButtonItem();
            editButton = new DevExpress.XtraBars.BarButtonItem();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            grid = new DevExpress.XtraGrid.GridControl();
            roleGridModelBindingSource = new System.Windows.Forms.BindingSource(components);
            gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colID = new DevExpress.XtraGrid.Columns.GridColumn();
            colNazev = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            colStranaSmlouvy = new DevExpress.XtraGrid.Columns.GridColumn();
            colSkupina = new DevExpress.XtraGrid.Columns.GridColumn();
            colProfese = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)roleGridModelBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
            SuspendLayout();
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(800, 24);
            barDockControlRight.Manager = barManager;
            barDockControlRight.Size = new System.Drawing.Size(0, 576);
            // 
            // barManager
            // 
            barManager.Bars.AddRange(new DevExpress.XtraBars.Bar[] { bar1 });
            barManager.DockControls.Add(barDockControlTop);
            barManager.DockControls.Add(barDockControlBottom);
            barManager.DockControls.Add(barDockControlLeft);
            barManager.DockControls.Add(barDockControlRight);
            barManager.Form = this;
            barManager.Items.AddRange(new DevExpress.XtraBars.BarItem[] { reloadButton, exportToExcelButton, editButton });
            barManager.MaxItemId = 17;
            barManager.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemComboBox1 });
            // 
            // bar1
            // 
            bar1.BarName = "Tools";
            bar1.DockCol = 0;
            bar1.DockRow = 0;
            bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(reloadButton), new DevExpress.XtraBars.LinkPersistInfo(exportToExcelButton), new LinkPersistInfo(editButton) });
            bar1.OptionsBar.AllowQuickCustomization = false;
            bar1.OptionsBar.DrawBorder = false;
            bar1.OptionsBar.DrawDragBorder = false;
            bar1.OptionsBar.MultiLine = true;
            bar1.OptionsBar.UseWholeRow = true;
            bar1.Text = "Tools";
            // 
            // reloadButton
            // 
            reloadButton.Caption = "Aktualizovat";
            reloadButton.Id = 8;
            reloadButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("reloadButton.ImageOptions.SvgImage");
            reloadButton.Name = "reloadButton";
            reloadButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            reloadButton.ItemClick += reloadButton_ItemClick;
            // 
            // exportToExcelButton
            // 
            exportToExcelButton.Caption = "Export do excelu";
            exportToExcelButton.Id = 14;
            exportToExcelButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("exportToExcelButton.ImageOptions.SvgImage");
            exportToExcelButton.Name = "exportToExcelButton";
            exportToExcelButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            exportToExcelButton.ItemClick += exportToExcelButton_ItemClick;
            // 
            // editButton
            // 
            editButton.Caption = "Upravit";
            editButton.Id = 16;
            editButton.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("editButton.ImageOptions.SvgImage");
            editButton.Name = "editButton";
            editButton.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            editButton.ItemClick += editButton_ItemClick;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Manager = barManager;
            barDockControlTop.Size = new System.Drawing.Size(800, 24);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 600);
            barDockControlBottom.Manager = barManager;
            barDockControlBottom.Size = new System.Drawing.Size(800, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 24);
            barDockControlLeft.Manager = barManager;
            barDockControlLeft.Size = new System.Drawing.Size(0, 576);
            // 
            // repositoryItemComboBox1
            // 
            repositoryItemComboBox1.AutoHeight = false;
            repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // grid
            // 
            grid.DataSource = roleGridModelBindingSource;
            grid.Dock = System.Windows.Forms.DockStyle.Fill;
            grid.Location = new System.Drawing.Point(0, 24);
            grid.MainView = gridView;
            grid.Name = "grid";
            grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1 });
            grid.Size = new System.Drawing.Size(800, 576);
            grid.TabIndex = 5;
            grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView });
            // 
            // roleGridModelBindingSource
            // 
            roleGridModelBindingSource.DataSource = typeof(RoleGridModel);
            // 
            // gridView
            // 
            gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colID, colNazev, colStranaSmlouvy, colSkupina, colProfese });
            gridView.GridControl = grid;
            gridView.GroupPanelText = "Přetáhněte sloupce sem pro seskupení";
            gridView.Name = "gridView";
            gridView.OptionsBehavior.Editable = false;
            gridView.OptionsFind.AlwaysVisible = true;
            gridView.OptionsFind.FindNullPrompt = "Zadejte hledaný text";
            gridView.OptionsSelection.MultiSelect = true;
            gridView.OptionsView.ColumnHeaderAutoHeight = DevExpress.Utils.DefaultBoolean.False;
            gridView.OptionsView.RowAutoHeight = true;
            gridView.OptionsView.ShowIndicator = false;
            // 
            // colID
            // 
            colID.FieldName = "ID";
            colID.Name = "colID";
            colID.OptionsColumn.FixedWidth = true;
            colID.Visible = true;
            colID.VisibleIndex = 0;
            // 
            // colNazev
            // 
            colNazev.FieldName = "Nazev";
            colNazev.Name = "colNazev";
            colNazev.Visible = true;
            colNazev.VisibleIndex = 1;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colStranaSmlouvy
            // 
            colStranaSmlouvy.FieldName = "StranaSmlouvy";
            colStranaSmlouvy.Name = "colStranaSmlouvy";
            colStranaSmlouvy.Visible = true;
            colStranaSmlouvy.VisibleIndex = 2;
            // 
            // colSkupina
            // 
            colSkupina.FieldName = "Skupina";
            colSkupina.Name = "colSkupina";
            colSkupina.Visible = true;
            colSkupina.VisibleIndex = 3;
            // 
            // colProfese
            // 
            colProfese.FieldName = "Profese";
            colProfese.Name = "colProfese";
            colProfese.Visible = true;
            colProfese.VisibleIndex = 4;
            // 
            // RolesUC
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(grid);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "RolesUC";
            Size = new System.Drawing.Size(800, 600);
            Load += RolesUC_Load;
            ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemComboBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)grid).EndInit();
            ((System.ComponentModel.ISupportInitialize)roleGridModelBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView).EndInit();
            ((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
