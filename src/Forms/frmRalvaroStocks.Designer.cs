namespace FenviLin.Forms
{
    partial class frmRalvaroStocks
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
            this.butEntegra = new DevExpress.XtraEditors.SimpleButton();
            this.butEdit = new DevExpress.XtraEditors.SimpleButton();
            this.butSelect = new DevExpress.XtraEditors.SimpleButton();
            this.gridRalvaroStock = new DevExpress.XtraGrid.GridControl();
            this.gridViewRalvaroStock = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StockCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_StockName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_VatRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tabControlStock = new DevExpress.XtraTab.XtraTabControl();
            this.tabPageStock = new DevExpress.XtraTab.XtraTabPage();
            this.tabPageEntegra = new DevExpress.XtraTab.XtraTabPage();
            this.gridEntegraList = new DevExpress.XtraGrid.GridControl();
            this.gridViewEntegraList = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.entegraID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraTransfer_Durumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraStok_Kodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraStok_Ek_Kodu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraBarkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraStok_Adi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraKDV = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraMarka_Aciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraRenk_Aciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraBoyut_Aciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraKalan_Adet = new DevExpress.XtraGrid.Columns.GridColumn();
            this.entegraKdv_Haric_Fiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRalvaroStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRalvaroStock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlStock)).BeginInit();
            this.tabControlStock.SuspendLayout();
            this.tabPageStock.SuspendLayout();
            this.tabPageEntegra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEntegraList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEntegraList)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.butEntegra);
            this.pnlTop.Controls.Add(this.butEdit);
            this.pnlTop.Controls.Add(this.butSelect);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1198, 86);
            this.pnlTop.TabIndex = 1;
            this.pnlTop.Text = "sidePanel1";
            // 
            // butEntegra
            // 
            this.butEntegra.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.butEntegra.ImageOptions.Image = global::FenviLin.Properties.Resources.package_edit;
            this.butEntegra.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butEntegra.Location = new System.Drawing.Point(1122, 3);
            this.butEntegra.Name = "butEntegra";
            this.butEntegra.Size = new System.Drawing.Size(73, 79);
            this.butEntegra.TabIndex = 5;
            this.butEntegra.Text = "Entegra Akt.";
            this.butEntegra.Click += new System.EventHandler(this.butEntegra_Click);
            // 
            // butEdit
            // 
            this.butEdit.ImageOptions.Image = global::FenviLin.Properties.Resources.package_edit;
            this.butEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butEdit.Location = new System.Drawing.Point(82, 3);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(73, 79);
            this.butEdit.TabIndex = 4;
            this.butEdit.Text = "Entegrasyon";
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butSelect
            // 
            this.butSelect.ImageOptions.Image = global::FenviLin.Properties.Resources.package_add;
            this.butSelect.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butSelect.Location = new System.Drawing.Point(3, 3);
            this.butSelect.Name = "butSelect";
            this.butSelect.Size = new System.Drawing.Size(73, 79);
            this.butSelect.TabIndex = 3;
            this.butSelect.Text = "Stok Seç";
            this.butSelect.Click += new System.EventHandler(this.butSelect_Click);
            // 
            // gridRalvaroStock
            // 
            this.gridRalvaroStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridRalvaroStock.Location = new System.Drawing.Point(0, 0);
            this.gridRalvaroStock.MainView = this.gridViewRalvaroStock;
            this.gridRalvaroStock.Name = "gridRalvaroStock";
            this.gridRalvaroStock.Size = new System.Drawing.Size(1196, 710);
            this.gridRalvaroStock.TabIndex = 2;
            this.gridRalvaroStock.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRalvaroStock});
            // 
            // gridViewRalvaroStock
            // 
            this.gridViewRalvaroStock.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_ID,
            this.col_Barcode,
            this.col_StockCode,
            this.col_StockName,
            this.col_VatRate});
            this.gridViewRalvaroStock.GridControl = this.gridRalvaroStock;
            this.gridViewRalvaroStock.Name = "gridViewRalvaroStock";
            this.gridViewRalvaroStock.OptionsFind.AlwaysVisible = true;
            this.gridViewRalvaroStock.OptionsFind.FindNullPrompt = "Aramak için tıklayınız...";
            this.gridViewRalvaroStock.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.gridViewRalvaroStock.RowCellClick += new DevExpress.XtraGrid.Views.Grid.RowCellClickEventHandler(this.gridViewRalvaroStock_RowCellClick);
            // 
            // col_ID
            // 
            this.col_ID.Caption = "ID";
            this.col_ID.CustomizationCaption = "ID";
            this.col_ID.FieldName = "ID";
            this.col_ID.Name = "col_ID";
            this.col_ID.OptionsColumn.AllowEdit = false;
            // 
            // col_Barcode
            // 
            this.col_Barcode.Caption = "Barkod";
            this.col_Barcode.CustomizationCaption = "Barkod";
            this.col_Barcode.FieldName = "Barcode";
            this.col_Barcode.Name = "col_Barcode";
            this.col_Barcode.OptionsColumn.AllowEdit = false;
            this.col_Barcode.Visible = true;
            this.col_Barcode.VisibleIndex = 0;
            // 
            // col_StockCode
            // 
            this.col_StockCode.Caption = "Stok Kodu";
            this.col_StockCode.CustomizationCaption = "Stok Kodu";
            this.col_StockCode.FieldName = "StockCode";
            this.col_StockCode.Name = "col_StockCode";
            this.col_StockCode.OptionsColumn.AllowEdit = false;
            this.col_StockCode.Visible = true;
            this.col_StockCode.VisibleIndex = 1;
            // 
            // col_StockName
            // 
            this.col_StockName.Caption = "Stok Adı";
            this.col_StockName.CustomizationCaption = "Stok Adı";
            this.col_StockName.FieldName = "StockName";
            this.col_StockName.Name = "col_StockName";
            this.col_StockName.OptionsColumn.AllowEdit = false;
            this.col_StockName.Visible = true;
            this.col_StockName.VisibleIndex = 2;
            // 
            // col_VatRate
            // 
            this.col_VatRate.Caption = "Kdv Oranı";
            this.col_VatRate.CustomizationCaption = "Kdv Oranı";
            this.col_VatRate.FieldName = "VatRate";
            this.col_VatRate.Name = "col_VatRate";
            this.col_VatRate.OptionsColumn.AllowEdit = false;
            this.col_VatRate.Visible = true;
            this.col_VatRate.VisibleIndex = 3;
            // 
            // tabControlStock
            // 
            this.tabControlStock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlStock.Location = new System.Drawing.Point(0, 86);
            this.tabControlStock.Name = "tabControlStock";
            this.tabControlStock.SelectedTabPage = this.tabPageStock;
            this.tabControlStock.Size = new System.Drawing.Size(1198, 735);
            this.tabControlStock.TabIndex = 3;
            this.tabControlStock.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPageStock,
            this.tabPageEntegra});
            // 
            // tabPageStock
            // 
            this.tabPageStock.Controls.Add(this.gridRalvaroStock);
            this.tabPageStock.Name = "tabPageStock";
            this.tabPageStock.Size = new System.Drawing.Size(1196, 710);
            this.tabPageStock.Text = "Stoklar";
            // 
            // tabPageEntegra
            // 
            this.tabPageEntegra.Controls.Add(this.gridEntegraList);
            this.tabPageEntegra.Name = "tabPageEntegra";
            this.tabPageEntegra.PageVisible = false;
            this.tabPageEntegra.Size = new System.Drawing.Size(1196, 710);
            this.tabPageEntegra.Text = "Entegra Aktarım";
            // 
            // gridEntegraList
            // 
            this.gridEntegraList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridEntegraList.Location = new System.Drawing.Point(0, 0);
            this.gridEntegraList.MainView = this.gridViewEntegraList;
            this.gridEntegraList.Name = "gridEntegraList";
            this.gridEntegraList.Size = new System.Drawing.Size(1196, 710);
            this.gridEntegraList.TabIndex = 3;
            this.gridEntegraList.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEntegraList});
            // 
            // gridViewEntegraList
            // 
            this.gridViewEntegraList.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.entegraID,
            this.entegraTransfer_Durumu,
            this.entegraStok_Kodu,
            this.entegraStok_Ek_Kodu,
            this.entegraBarkod,
            this.entegraStok_Adi,
            this.entegraKDV,
            this.entegraMarka_Aciklama,
            this.entegraRenk_Aciklama,
            this.entegraBoyut_Aciklama,
            this.entegraKalan_Adet,
            this.entegraKdv_Haric_Fiyat});
            this.gridViewEntegraList.GridControl = this.gridEntegraList;
            this.gridViewEntegraList.Name = "gridViewEntegraList";
            this.gridViewEntegraList.OptionsFind.AlwaysVisible = true;
            this.gridViewEntegraList.OptionsFind.FindNullPrompt = "Aramak için tıklayınız...";
            this.gridViewEntegraList.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            // 
            // entegraID
            // 
            this.entegraID.Caption = "ID";
            this.entegraID.CustomizationCaption = "ID";
            this.entegraID.FieldName = "ID";
            this.entegraID.Name = "entegraID";
            this.entegraID.OptionsColumn.AllowEdit = false;
            // 
            // entegraTransfer_Durumu
            // 
            this.entegraTransfer_Durumu.Caption = "✔";
            this.entegraTransfer_Durumu.FieldName = "Transfer_Durumu";
            this.entegraTransfer_Durumu.Name = "entegraTransfer_Durumu";
            this.entegraTransfer_Durumu.Visible = true;
            this.entegraTransfer_Durumu.VisibleIndex = 0;
            // 
            // entegraStok_Kodu
            // 
            this.entegraStok_Kodu.Caption = "Stok Kodu";
            this.entegraStok_Kodu.CustomizationCaption = "Stok Kodu";
            this.entegraStok_Kodu.FieldName = "Stok_Kodu";
            this.entegraStok_Kodu.Name = "entegraStok_Kodu";
            this.entegraStok_Kodu.OptionsColumn.AllowEdit = false;
            this.entegraStok_Kodu.Visible = true;
            this.entegraStok_Kodu.VisibleIndex = 2;
            // 
            // entegraStok_Ek_Kodu
            // 
            this.entegraStok_Ek_Kodu.Caption = "Stok Ek Kodu";
            this.entegraStok_Ek_Kodu.CustomizationCaption = "Stok_Ek_Kodu";
            this.entegraStok_Ek_Kodu.FieldName = "Stok_Ek_Kodu";
            this.entegraStok_Ek_Kodu.Name = "entegraStok_Ek_Kodu";
            this.entegraStok_Ek_Kodu.OptionsColumn.AllowEdit = false;
            this.entegraStok_Ek_Kodu.Visible = true;
            this.entegraStok_Ek_Kodu.VisibleIndex = 3;
            // 
            // entegraBarkod
            // 
            this.entegraBarkod.Caption = "Barkod";
            this.entegraBarkod.CustomizationCaption = "Barkod";
            this.entegraBarkod.FieldName = "Barkod";
            this.entegraBarkod.Name = "entegraBarkod";
            this.entegraBarkod.OptionsColumn.AllowEdit = false;
            this.entegraBarkod.Visible = true;
            this.entegraBarkod.VisibleIndex = 1;
            // 
            // entegraStok_Adi
            // 
            this.entegraStok_Adi.Caption = "Stok Adı";
            this.entegraStok_Adi.CustomizationCaption = "Stok Adı";
            this.entegraStok_Adi.FieldName = "Stok_Adi";
            this.entegraStok_Adi.Name = "entegraStok_Adi";
            this.entegraStok_Adi.OptionsColumn.AllowEdit = false;
            this.entegraStok_Adi.Visible = true;
            this.entegraStok_Adi.VisibleIndex = 4;
            // 
            // entegraKDV
            // 
            this.entegraKDV.Caption = "KDV";
            this.entegraKDV.FieldName = "KDV";
            this.entegraKDV.Name = "entegraKDV";
            this.entegraKDV.Visible = true;
            this.entegraKDV.VisibleIndex = 5;
            // 
            // entegraMarka_Aciklama
            // 
            this.entegraMarka_Aciklama.Caption = "Marka";
            this.entegraMarka_Aciklama.CustomizationCaption = "Marka Açıklama";
            this.entegraMarka_Aciklama.FieldName = "Marka_Aciklama";
            this.entegraMarka_Aciklama.Name = "entegraMarka_Aciklama";
            this.entegraMarka_Aciklama.Visible = true;
            this.entegraMarka_Aciklama.VisibleIndex = 6;
            // 
            // entegraRenk_Aciklama
            // 
            this.entegraRenk_Aciklama.Caption = "Renk";
            this.entegraRenk_Aciklama.CustomizationCaption = "Renk Açıklama";
            this.entegraRenk_Aciklama.FieldName = "Renk_Aciklama";
            this.entegraRenk_Aciklama.Name = "entegraRenk_Aciklama";
            this.entegraRenk_Aciklama.Visible = true;
            this.entegraRenk_Aciklama.VisibleIndex = 7;
            // 
            // entegraBoyut_Aciklama
            // 
            this.entegraBoyut_Aciklama.Caption = "Boyut";
            this.entegraBoyut_Aciklama.CustomizationCaption = "Boyut Açıklama";
            this.entegraBoyut_Aciklama.FieldName = "Boyut_Aciklama";
            this.entegraBoyut_Aciklama.Name = "entegraBoyut_Aciklama";
            this.entegraBoyut_Aciklama.Visible = true;
            this.entegraBoyut_Aciklama.VisibleIndex = 8;
            // 
            // entegraKalan_Adet
            // 
            this.entegraKalan_Adet.Caption = "Kalan";
            this.entegraKalan_Adet.CustomizationCaption = "Kalan Adet";
            this.entegraKalan_Adet.FieldName = "Kalan_Adet";
            this.entegraKalan_Adet.Name = "entegraKalan_Adet";
            this.entegraKalan_Adet.Visible = true;
            this.entegraKalan_Adet.VisibleIndex = 9;
            // 
            // entegraKdv_Haric_Fiyat
            // 
            this.entegraKdv_Haric_Fiyat.Caption = "Kdv Hariç Fiyat";
            this.entegraKdv_Haric_Fiyat.CustomizationCaption = "Kdv Hariç Fiyat";
            this.entegraKdv_Haric_Fiyat.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.entegraKdv_Haric_Fiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.entegraKdv_Haric_Fiyat.FieldName = "Kdv_Haric_Fiyat";
            this.entegraKdv_Haric_Fiyat.Name = "entegraKdv_Haric_Fiyat";
            this.entegraKdv_Haric_Fiyat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Kdv_Haric_Fiyat", "SUM={0:0.##}")});
            this.entegraKdv_Haric_Fiyat.Visible = true;
            this.entegraKdv_Haric_Fiyat.VisibleIndex = 10;
            // 
            // frmRalvaroStocks
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 821);
            this.Controls.Add(this.tabControlStock);
            this.Controls.Add(this.pnlTop);
            this.IconOptions.Image = global::FenviLin.Properties.Resources.termicon;
            this.Name = "frmRalvaroStocks";
            this.Text = "Ralvaro Stok Listesi";
            this.Shown += new System.EventHandler(this.frmRalvaroStocks_Shown);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRalvaroStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRalvaroStock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlStock)).EndInit();
            this.tabControlStock.ResumeLayout(false);
            this.tabPageStock.ResumeLayout(false);
            this.tabPageEntegra.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEntegraList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEntegraList)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SidePanel pnlTop;
        private DevExpress.XtraGrid.GridControl gridRalvaroStock;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRalvaroStock;
        private DevExpress.XtraEditors.SimpleButton butSelect;
        private DevExpress.XtraGrid.Columns.GridColumn col_ID;
        private DevExpress.XtraGrid.Columns.GridColumn col_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn col_StockCode;
        private DevExpress.XtraGrid.Columns.GridColumn col_StockName;
        private DevExpress.XtraGrid.Columns.GridColumn col_VatRate;
        private DevExpress.XtraEditors.SimpleButton butEdit;
        private DevExpress.XtraEditors.SimpleButton butEntegra;
        private DevExpress.XtraTab.XtraTabControl tabControlStock;
        private DevExpress.XtraTab.XtraTabPage tabPageStock;
        private DevExpress.XtraTab.XtraTabPage tabPageEntegra;
        private DevExpress.XtraGrid.GridControl gridEntegraList;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEntegraList;
        private DevExpress.XtraGrid.Columns.GridColumn entegraID;
        private DevExpress.XtraGrid.Columns.GridColumn entegraBarkod;
        private DevExpress.XtraGrid.Columns.GridColumn entegraStok_Kodu;
        private DevExpress.XtraGrid.Columns.GridColumn entegraStok_Ek_Kodu;
        private DevExpress.XtraGrid.Columns.GridColumn entegraStok_Adi;
        private DevExpress.XtraGrid.Columns.GridColumn entegraKDV;
        private DevExpress.XtraGrid.Columns.GridColumn entegraMarka_Aciklama;
        private DevExpress.XtraGrid.Columns.GridColumn entegraRenk_Aciklama;
        private DevExpress.XtraGrid.Columns.GridColumn entegraBoyut_Aciklama;
        private DevExpress.XtraGrid.Columns.GridColumn entegraKalan_Adet;
        private DevExpress.XtraGrid.Columns.GridColumn entegraKdv_Haric_Fiyat;
        private DevExpress.XtraGrid.Columns.GridColumn entegraTransfer_Durumu;
    }
}
