namespace FenviLin.Forms
	{
	partial class frmStocks
		{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
			{
			if (disposing && (components != null))
				{
				components.Dispose();
				}
			base.Dispose(disposing);
			}

		private void InitializeComponent()
			{
			this.pnlTop = new DevExpress.XtraEditors.SidePanel();
			this.butTaxRateChange = new DevExpress.XtraEditors.SimpleButton();
			this.butViewAll = new DevExpress.XtraEditors.SimpleButton();
			this.butFind = new DevExpress.XtraEditors.SimpleButton();
			this.butSave = new DevExpress.XtraEditors.SimpleButton();
			this.butSelect = new DevExpress.XtraEditors.SimpleButton();
			this.butDeselectAll = new DevExpress.XtraEditors.SimpleButton();
			this.butSelectAll = new DevExpress.XtraEditors.SimpleButton();
			this.gridStock = new DevExpress.XtraGrid.GridControl();
			this.gridViewStock = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_IDpazaryeri = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_Stokkod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_Stokadi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_Es_stokkod = new DevExpress.XtraGrid.Columns.GridColumn();
			this.GridAutoCompleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
			this.GridStockAutoCompleteView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.col_Es_stokadi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_Edit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_pazaryeriadi = new DevExpress.XtraGrid.Columns.GridColumn();
			this.col_kdvoran = new DevExpress.XtraGrid.Columns.GridColumn();
			this.pnlTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridStock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewStock)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridAutoCompleteEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.GridStockAutoCompleteView)).BeginInit();
			this.SuspendLayout();
			// 
			// pnlTop
			// 
			this.pnlTop.Controls.Add(this.butTaxRateChange);
			this.pnlTop.Controls.Add(this.butViewAll);
			this.pnlTop.Controls.Add(this.butFind);
			this.pnlTop.Controls.Add(this.butSave);
			this.pnlTop.Controls.Add(this.butSelect);
			this.pnlTop.Controls.Add(this.butDeselectAll);
			this.pnlTop.Controls.Add(this.butSelectAll);
			this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlTop.Location = new System.Drawing.Point(0, 0);
			this.pnlTop.Name = "pnlTop";
			this.pnlTop.Size = new System.Drawing.Size(1359, 86);
			this.pnlTop.TabIndex = 0;
			this.pnlTop.Text = "sidePanel1";
			// 
			// butTaxRateChange
			// 
			this.butTaxRateChange.ImageOptions.Image = global::FenviLin.Properties.Resources.calculator;
			this.butTaxRateChange.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.butTaxRateChange.Location = new System.Drawing.Point(1283, 1);
			this.butTaxRateChange.Name = "butTaxRateChange";
			this.butTaxRateChange.Size = new System.Drawing.Size(73, 79);
			this.butTaxRateChange.TabIndex = 6;
			this.butTaxRateChange.Text = "KDV Güncelle";
			this.butTaxRateChange.Click += new System.EventHandler(this.butTaxRateChange_Click);
			// 
			// butViewAll
			// 
			this.butViewAll.ImageOptions.Image = global::FenviLin.Properties.Resources.package_view;
			this.butViewAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.butViewAll.Location = new System.Drawing.Point(407, 3);
			this.butViewAll.Name = "butViewAll";
			this.butViewAll.Size = new System.Drawing.Size(73, 79);
			this.butViewAll.TabIndex = 5;
			this.butViewAll.Text = "Hepsini Göster";
			this.butViewAll.Click += new System.EventHandler(this.butViewAll_Click);
			// 
			// butFind
			// 
			this.butFind.ImageOptions.Image = global::FenviLin.Properties.Resources.package_find;
			this.butFind.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.butFind.Location = new System.Drawing.Point(328, 3);
			this.butFind.Name = "butFind";
			this.butFind.Size = new System.Drawing.Size(73, 79);
			this.butFind.TabIndex = 4;
			this.butFind.Text = "Eşleştirilmemiş";
			this.butFind.Click += new System.EventHandler(this.butFind_Click);
			// 
			// butSave
			// 
			this.butSave.ImageOptions.Image = global::FenviLin.Properties.Resources.package_preferences;
			this.butSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.butSave.Location = new System.Drawing.Point(249, 3);
			this.butSave.Name = "butSave";
			this.butSave.Size = new System.Drawing.Size(73, 79);
			this.butSave.TabIndex = 3;
			this.butSave.Text = "Kayıt Et";
			this.butSave.Click += new System.EventHandler(this.butSave_Click);
			// 
			// butSelect
			// 
			this.butSelect.ImageOptions.Image = global::FenviLin.Properties.Resources.package_add;
			this.butSelect.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.butSelect.Location = new System.Drawing.Point(170, 3);
			this.butSelect.Name = "butSelect";
			this.butSelect.Size = new System.Drawing.Size(73, 79);
			this.butSelect.TabIndex = 2;
			this.butSelect.Text = "Stok Seç";
			this.butSelect.Click += new System.EventHandler(this.butSelect_Click);
			// 
			// butDeselectAll
			// 
			this.butDeselectAll.ImageOptions.Image = global::FenviLin.Properties.Resources.selection_delete;
			this.butDeselectAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.butDeselectAll.Location = new System.Drawing.Point(91, 3);
			this.butDeselectAll.Name = "butDeselectAll";
			this.butDeselectAll.Size = new System.Drawing.Size(73, 79);
			this.butDeselectAll.TabIndex = 1;
			this.butDeselectAll.Text = "İşaret Kaldır";
			this.butDeselectAll.Click += new System.EventHandler(this.butDeselectAll_Click);
			// 
			// butSelectAll
			// 
			this.butSelectAll.ImageOptions.Image = global::FenviLin.Properties.Resources.selection;
			this.butSelectAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
			this.butSelectAll.Location = new System.Drawing.Point(12, 3);
			this.butSelectAll.Name = "butSelectAll";
			this.butSelectAll.Size = new System.Drawing.Size(73, 79);
			this.butSelectAll.TabIndex = 0;
			this.butSelectAll.Text = "Tümünü Seç";
			this.butSelectAll.Click += new System.EventHandler(this.butSelectAll_Click);
			// 
			// gridStock
			// 
			this.gridStock.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridStock.Location = new System.Drawing.Point(0, 86);
			this.gridStock.MainView = this.gridViewStock;
			this.gridStock.Name = "gridStock";
			this.gridStock.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.GridAutoCompleteEdit});
			this.gridStock.Size = new System.Drawing.Size(1359, 799);
			this.gridStock.TabIndex = 1;
			this.gridStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridViewStock});
			// 
			// gridViewStock
			// 
			this.gridViewStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.col_ID,
			this.col_IDpazaryeri,
			this.col_Stokkod,
			this.col_Stokadi,
			this.col_Es_stokkod,
			this.col_Es_stokadi,
			this.col_Edit,
			this.col_pazaryeriadi,
			this.col_kdvoran});
			this.gridViewStock.GridControl = this.gridStock;
			this.gridViewStock.Name = "gridViewStock";
			this.gridViewStock.OptionsCustomization.CustomizationFormSearchBoxVisible = true;
			this.gridViewStock.OptionsFind.AlwaysVisible = true;
			this.gridViewStock.OptionsFind.FindMode = DevExpress.XtraEditors.FindMode.Always;
			this.gridViewStock.OptionsFind.FindNullPrompt = "Aramak için tıklayınız...";
			this.gridViewStock.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
			this.gridViewStock.OptionsSelection.MultiSelect = true;
			this.gridViewStock.OptionsSelection.MultiSelectMode = DevExpress.XtraGrid.Views.Grid.GridMultiSelectMode.CheckBoxRowSelect;
			this.gridViewStock.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewStock_CellValueChanged);
			// 
			// col_ID
			// 
			this.col_ID.Caption = "ID";
			this.col_ID.CustomizationCaption = "ID";
			this.col_ID.FieldName = "ID";
			this.col_ID.Name = "col_ID";
			// 
			// col_IDpazaryeri
			// 
			this.col_IDpazaryeri.Caption = "IDApi";
			this.col_IDpazaryeri.CustomizationCaption = "IDApi";
			this.col_IDpazaryeri.FieldName = "IDpazaryeri";
			this.col_IDpazaryeri.Name = "col_IDpazaryeri";
			// 
			// col_Stokkod
			// 
			this.col_Stokkod.Caption = "Stok Kodu";
			this.col_Stokkod.CustomizationCaption = "Stok Kodu";
			this.col_Stokkod.FieldName = "stokkod";
			this.col_Stokkod.Name = "col_Stokkod";
			this.col_Stokkod.OptionsColumn.AllowEdit = false;
			this.col_Stokkod.Visible = true;
			this.col_Stokkod.VisibleIndex = 2;
			// 
			// col_Stokadi
			// 
			this.col_Stokadi.Caption = "Stok Adı";
			this.col_Stokadi.CustomizationCaption = "Stok Adı";
			this.col_Stokadi.FieldName = "stokadi";
			this.col_Stokadi.Name = "col_Stokadi";
			this.col_Stokadi.OptionsColumn.AllowEdit = false;
			this.col_Stokadi.Visible = true;
			this.col_Stokadi.VisibleIndex = 3;
			// 
			// col_Es_stokkod
			// 
			this.col_Es_stokkod.Caption = "Ralvaro Stok Kodu";
			this.col_Es_stokkod.ColumnEdit = this.GridAutoCompleteEdit;
			this.col_Es_stokkod.CustomizationCaption = "Ralvaro Stok Kodu";
			this.col_Es_stokkod.FieldName = "Es_stokkod";
			this.col_Es_stokkod.Name = "col_Es_stokkod";
			this.col_Es_stokkod.Visible = true;
			this.col_Es_stokkod.VisibleIndex = 4;
			// 
			// GridAutoCompleteEdit
			// 
			this.GridAutoCompleteEdit.AutoHeight = false;
			this.GridAutoCompleteEdit.BestFitMode = DevExpress.XtraEditors.Controls.BestFitMode.BestFitResizePopup;
			this.GridAutoCompleteEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.GridAutoCompleteEdit.Name = "GridAutoCompleteEdit";
			this.GridAutoCompleteEdit.PopupFormSize = new System.Drawing.Size(800, 500);
			this.GridAutoCompleteEdit.PopupView = this.GridStockAutoCompleteView;
			this.GridAutoCompleteEdit.SearchMode = DevExpress.XtraEditors.Repository.GridLookUpSearchMode.AutoComplete;
			// 
			// GridStockAutoCompleteView
			// 
			this.GridStockAutoCompleteView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.GridStockAutoCompleteView.Name = "GridStockAutoCompleteView";
			this.GridStockAutoCompleteView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.GridStockAutoCompleteView.OptionsView.ShowGroupPanel = false;
			// 
			// col_Es_stokadi
			// 
			this.col_Es_stokadi.Caption = "Ralvaro Stok Adı";
			this.col_Es_stokadi.CustomizationCaption = "Ralvaro Stok Adı";
			this.col_Es_stokadi.FieldName = "Es_stokadi";
			this.col_Es_stokadi.Name = "col_Es_stokadi";
			this.col_Es_stokadi.Visible = true;
			this.col_Es_stokadi.VisibleIndex = 5;
			// 
			// col_Edit
			// 
			this.col_Edit.Caption = "Edit";
			this.col_Edit.CustomizationCaption = "Edit";
			this.col_Edit.FieldName = "Edit";
			this.col_Edit.Name = "col_Edit";
			// 
			// col_pazaryeriadi
			// 
			this.col_pazaryeriadi.Caption = "Pazaryeri";
			this.col_pazaryeriadi.CustomizationCaption = "Pazaryeri";
			this.col_pazaryeriadi.FieldName = "pazaryeriadi";
			this.col_pazaryeriadi.Name = "col_pazaryeriadi";
			this.col_pazaryeriadi.OptionsColumn.AllowEdit = false;
			this.col_pazaryeriadi.Visible = true;
			this.col_pazaryeriadi.VisibleIndex = 1;
			// 
			// col_kdvoran
			// 
			this.col_kdvoran.Caption = "Kdv Oranı";
			this.col_kdvoran.CustomizationCaption = "Kdv Oranı";
			this.col_kdvoran.FieldName = "kdvoran";
			this.col_kdvoran.Name = "col_kdvoran";
			this.col_kdvoran.Visible = true;
			this.col_kdvoran.VisibleIndex = 6;
			// 
			// frmStocks
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1359, 885);
			this.Controls.Add(this.gridStock);
			this.Controls.Add(this.pnlTop);
			this.IconOptions.Image = global::FenviLin.Properties.Resources.termicon;
			this.Name = "frmStocks";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Stok Listesi";
			this.Load += new System.EventHandler(this.frmStocks_Load);
			this.pnlTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridStock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridViewStock)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridAutoCompleteEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.GridStockAutoCompleteView)).EndInit();
			this.ResumeLayout(false);

			}

		private DevExpress.XtraEditors.SidePanel pnlTop;
		private DevExpress.XtraGrid.GridControl gridStock;
		private DevExpress.XtraGrid.Views.Grid.GridView gridViewStock;
		private DevExpress.XtraEditors.SimpleButton butSelectAll;
		private DevExpress.XtraEditors.SimpleButton butSave;
		private DevExpress.XtraEditors.SimpleButton butSelect;
		private DevExpress.XtraEditors.SimpleButton butDeselectAll;
		private DevExpress.XtraEditors.SimpleButton butViewAll;
		private DevExpress.XtraEditors.SimpleButton butFind;
		private DevExpress.XtraGrid.Columns.GridColumn col_ID;
		private DevExpress.XtraGrid.Columns.GridColumn col_Stokkod;
		private DevExpress.XtraGrid.Columns.GridColumn col_Stokadi;
		private DevExpress.XtraGrid.Columns.GridColumn col_Es_stokadi;
		private DevExpress.XtraGrid.Columns.GridColumn col_Edit;
		private DevExpress.XtraGrid.Columns.GridColumn col_IDpazaryeri;
		private DevExpress.XtraGrid.Columns.GridColumn col_pazaryeriadi;
		private DevExpress.XtraGrid.Columns.GridColumn col_kdvoran;
		private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit GridAutoCompleteEdit;
		private DevExpress.XtraGrid.Views.Grid.GridView GridStockAutoCompleteView;
		private DevExpress.XtraGrid.Columns.GridColumn col_Es_stokkod;
		private DevExpress.XtraEditors.SimpleButton butTaxRateChange;
		}
	}
