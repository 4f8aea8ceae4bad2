namespace WinForms.TreeStructureBrowser
{
    partial class TreeBrowserUC
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TreeBrowserUC));
            this.treeList = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colLevelName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.iTreeStructureBrowserModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pathDisplayer = new WinForms.TreeStructureBrowser.PathDisplayerUC();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.resetSelectionButton = new DevExpress.XtraEditors.SimpleButton();
            this.searchButton = new DevExpress.XtraEditors.SimpleButton();
            this.reloadButton = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iTreeStructureBrowserModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // treeList
            // 
            this.treeList.Appearance.Row.Options.UseFont = true;
            this.treeList.ChildListFieldName = "Children";
            this.treeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName,
            this.colLevelName});
            this.tableLayoutPanel1.SetColumnSpan(this.treeList, 4);
            this.treeList.DataSource = this.iTreeStructureBrowserModelBindingSource;
            this.treeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList.EnableDynamicLoading = false;
            this.treeList.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.treeList.HierarchyFieldName = "Name";
            this.treeList.Location = new System.Drawing.Point(3, 40);
            this.treeList.Margin = new System.Windows.Forms.Padding(3, 0, 3, 3);
            this.treeList.Name = "treeList";
            this.treeList.OptionsBehavior.Editable = false;
            // Configure filtering options to expand nodes when filtering
            this.treeList.OptionsFilter.ExpandNodesOnFiltering = true;
            // Enable find panel auto-expand when searching
            this.treeList.OptionsFind.AllowIncrementalSearch = true;
            this.treeList.OptionsFind.ExpandNodesOnIncrementalSearch = true;
            this.treeList.OptionsFind.FindDelay = 150; // Quick response for search
            this.treeList.OptionsFind.FindNullPrompt = "Zadejte hledaný text...";
            this.treeList.OptionsView.ShowColumns = false;
            this.treeList.OptionsView.ShowIndentAsRowStyle = true;
            this.treeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.treeList.Size = new System.Drawing.Size(486, 337);
            this.treeList.TabIndex = 0;
            this.treeList.FocusedNodeChanged += new DevExpress.XtraTreeList.FocusedNodeChangedEventHandler(this.treeList_FocusedNodeChanged);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colLevelName
            // 
            this.colLevelName.FieldName = "LevelName";
            this.colLevelName.Fixed = DevExpress.XtraTreeList.Columns.FixedStyle.Right;
            this.colLevelName.Name = "colLevelName";
            this.colLevelName.OptionsColumn.FixedWidth = true;
            this.colLevelName.Visible = true;
            this.colLevelName.VisibleIndex = 1;
            // 
            // iTreeStructureBrowserModelBindingSource
            // 
            this.iTreeStructureBrowserModelBindingSource.DataSource = typeof(TreeStructureBrowserModel);
            // 
            // repositoryItemCheckEdit1
            // 
            this.repositoryItemCheckEdit1.AutoHeight = false;
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // pathDisplayer
            // 
            this.pathDisplayer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pathDisplayer.Location = new System.Drawing.Point(3, 3);
            this.pathDisplayer.Name = "pathDisplayer";
            this.pathDisplayer.Size = new System.Drawing.Size(354, 34);
            this.pathDisplayer.TabIndex = 1;
            this.pathDisplayer.Value = null;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 4;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel1.Controls.Add(this.treeList, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.pathDisplayer, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.resetSelectionButton, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.searchButton, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.reloadButton, 3, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(492, 380);
            this.tableLayoutPanel1.TabIndex = 2;
            // 
            // resetSelectionButton
            // 
            this.resetSelectionButton.Dock = System.Windows.Forms.DockStyle.Fill;
            this.resetSelectionButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("resetSelectionButton.ImageOptions.Image")));
            this.resetSelectionButton.Location = new System.Drawing.Point(363, 3);
            this.resetSelectionButton.Name = "resetSelectionButton";
            this.resetSelectionButton.Size = new System.Drawing.Size(38, 34);
            this.resetSelectionButton.TabIndex = 3;
            this.resetSelectionButton.ToolTip = "Zrušit výběr";
            this.resetSelectionButton.Click += new System.EventHandler(this.resetSelectionButton_Click);
            // 
            // searchButton
            // 
            this.searchButton.Appearance.Options.UseTextOptions = true;
            this.searchButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.searchButton.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("searchButton.ImageOptions.SvgImage")));
            this.searchButton.Location = new System.Drawing.Point(407, 3);
            this.searchButton.Name = "searchButton";
            this.searchButton.Size = new System.Drawing.Size(38, 34);
            this.searchButton.TabIndex = 4;
            this.searchButton.ToolTip = "Najít";
            this.searchButton.Click += new System.EventHandler(this.searchButton_Click);
            // 
            // reloadButton
            // 
            this.reloadButton.Appearance.Options.UseTextOptions = true;
            this.reloadButton.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.reloadButton.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reloadButton.ImageOptions.Image")));
            this.reloadButton.Location = new System.Drawing.Point(451, 3);
            this.reloadButton.Name = "reloadButton";
            this.reloadButton.Size = new System.Drawing.Size(38, 34);
            this.reloadButton.TabIndex = 5;
            this.reloadButton.ToolTip = "Aktualizovat";
            this.reloadButton.Click += new System.EventHandler(this.reloadButton_Click);
            // 
            // TreeBrowserUC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Name = "TreeBrowserUC";
            this.Size = new System.Drawing.Size(492, 380);
            ((System.ComponentModel.ISupportInitialize)(this.treeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iTreeStructureBrowserModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTreeList.TreeList treeList;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private PathDisplayerUC pathDisplayer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.SimpleButton resetSelectionButton;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private System.Windows.Forms.BindingSource iTreeStructureBrowserModelBindingSource;
        private DevExpress.XtraEditors.SimpleButton reloadButton;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colLevelName;
    }
}
