namespace FenviLin.Forms
{
    partial class frmOrders
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.gridOrders = new DevExpress.XtraGrid.GridControl();
            this.gridOrdersView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IDApi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Transfer_Durumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pazaryeri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Kaynak = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Siparis_Durumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Aktarim_Durumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Stok_Durumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Siparis_Tarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Siparis_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cari_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cari_Adi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tc_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Vergi_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Vergi_Dairesi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.E_Mail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaturaAdres1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaturaAdres2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaturaIl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KargoAdres1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KargoAdres2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KargoIl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KargoFirmasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KargoTakipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OdemeTipi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_OdemeAracisi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Belge_Indirim_Tutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah00 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaturaToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_WebAdresi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelTop = new DevExpress.XtraEditors.SidePanel();
            this.butTest = new DevExpress.XtraEditors.SimpleButton();
            this.grpMarketplace = new DevExpress.XtraEditors.GroupControl();
            this.cbMarketplaces = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.grpActions = new DevExpress.XtraEditors.GroupControl();
            this.butDeSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.butSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.butStocks = new DevExpress.XtraEditors.SimpleButton();
            this.butTransferToRalvaro = new DevExpress.XtraEditors.SimpleButton();
            this.butGetOrders = new DevExpress.XtraEditors.SimpleButton();
            this.butExcel = new DevExpress.XtraEditors.SimpleButton();
            this.grpDate = new DevExpress.XtraEditors.GroupControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtpStartDate = new DevExpress.XtraEditors.DateEdit();
            this.rgGridToolBar = new DevExpress.XtraEditors.RadioGroup();
            this.panelMid = new DevExpress.XtraEditors.SidePanel();
            this.gridRows = new DevExpress.XtraGrid.GridControl();
            this.gridRowsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Depo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DepoLookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RalvaroStokKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RalvaroStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Stok_Kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Stok_Adi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Barkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv_Orani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Fiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Brut_Tutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Indirim_Tutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barManagerOrders = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.gridMenuGetOrders = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuDeSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuStocks = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuExcel = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuSendToRalvaro = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.cBar = new DevExpress.XtraBars.Bar();
            this.col_Fatura_Tarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrdersView)).BeginInit();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpMarketplace)).BeginInit();
            this.grpMarketplace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarketplaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            this.grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDate)).BeginInit();
            this.grpDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgGridToolBar.Properties)).BeginInit();
            this.panelMid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRowsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepoLookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // gridOrders
            // 
            this.gridOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOrders.Location = new System.Drawing.Point(0, 42);
            this.gridOrders.MainView = this.gridOrdersView;
            this.gridOrders.Name = "gridOrders";
            this.gridOrders.Size = new System.Drawing.Size(1508, 389);
            this.gridOrders.TabIndex = 0;
            this.gridOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridOrdersView});
            // 
            // gridOrdersView
            // 
            this.gridOrdersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IDApi,
            this.col_Transfer_Durumu,
            this.Pazaryeri,
            this.col_Kaynak,
            this.Siparis_Durumu,
            this.Aktarim_Durumu,
            this.col_Stok_Durumu,
            this.Siparis_Tarihi,
            this.Siparis_No,
            this.Cari_No,
            this.Cari_Adi,
            this.Tc_No,
            this.Vergi_No,
            this.Vergi_Dairesi,
            this.E_Mail,
            this.FaturaAdres1,
            this.FaturaAdres2,
            this.FaturaIl,
            this.KargoAdres1,
            this.KargoAdres2,
            this.KargoIl,
            this.KargoFirmasi,
            this.KargoTakipNo,
            this.col_OdemeTipi,
            this.col_OdemeAracisi,
            this.Belge_Indirim_Tutar,
            this.Matrah20,
            this.Kdv20,
            this.Matrah18,
            this.Kdv18,
            this.Matrah10,
            this.Kdv10,
            this.Matrah08,
            this.Kdv08,
            this.Matrah01,
            this.Kdv01,
            this.Matrah00,
            this.FaturaToplam,
            this.col_WebAdresi,
            this.col_Fatura_Tarihi});
            this.gridOrdersView.GridControl = this.gridOrders;
            this.gridOrdersView.Name = "gridOrdersView";
            this.gridOrdersView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridOrdersView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.gridOrdersView.OptionsDetail.EnableMasterViewMode = false;
            this.gridOrdersView.OptionsFind.AlwaysVisible = true;
            this.gridOrdersView.OptionsFind.FindNullPrompt = "Aramak için tıklayınız..";
            this.gridOrdersView.OptionsFind.FindPanelLocation = DevExpress.XtraGrid.Views.Grid.GridFindPanelLocation.GroupPanel;
            this.gridOrdersView.OptionsScrollAnnotations.ShowFocusedRow = DevExpress.Utils.DefaultBoolean.True;
            this.gridOrdersView.OptionsSelection.ShowCheckBoxSelectorInGroupRow = DevExpress.Utils.DefaultBoolean.False;
            this.gridOrdersView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Fast;
            this.gridOrdersView.OptionsView.ColumnAutoWidth = false;
            this.gridOrdersView.OptionsView.EnableAppearanceOddRow = true;
            this.gridOrdersView.OptionsView.ShowFooter = true;
            this.gridOrdersView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.gridOrdersView_PopupMenuShowing);
            this.gridOrdersView.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridOrdersView_FocusedRowChanged);
            this.gridOrdersView.Click += new System.EventHandler(this.gridOrdersView_Click);
            // 
            // col_IDApi
            // 
            this.col_IDApi.Caption = "IDApi";
            this.col_IDApi.CustomizationCaption = "IDApi";
            this.col_IDApi.FieldName = "IDApi";
            this.col_IDApi.Name = "col_IDApi";
            // 
            // col_Transfer_Durumu
            // 
            this.col_Transfer_Durumu.Caption = "✔";
            this.col_Transfer_Durumu.FieldName = "Transfer_Durumu";
            this.col_Transfer_Durumu.Name = "col_Transfer_Durumu";
            this.col_Transfer_Durumu.Visible = true;
            this.col_Transfer_Durumu.VisibleIndex = 0;
            this.col_Transfer_Durumu.Width = 50;
            // 
            // Pazaryeri
            // 
            this.Pazaryeri.Caption = "Pazaryeri";
            this.Pazaryeri.CustomizationCaption = "Pazaryeri";
            this.Pazaryeri.FieldName = "Pazaryeri";
            this.Pazaryeri.Name = "Pazaryeri";
            this.Pazaryeri.OptionsColumn.AllowEdit = false;
            this.Pazaryeri.Visible = true;
            this.Pazaryeri.VisibleIndex = 1;
            this.Pazaryeri.Width = 46;
            // 
            // col_Kaynak
            // 
            this.col_Kaynak.Caption = "Kaynak";
            this.col_Kaynak.FieldName = "Kaynak";
            this.col_Kaynak.Name = "col_Kaynak";
            this.col_Kaynak.Visible = true;
            this.col_Kaynak.VisibleIndex = 2;
            // 
            // Siparis_Durumu
            // 
            this.Siparis_Durumu.Caption = "Sipariş Durumu";
            this.Siparis_Durumu.CustomizationCaption = "Sipariş Durumu";
            this.Siparis_Durumu.FieldName = "Siparis_Durumu";
            this.Siparis_Durumu.Name = "Siparis_Durumu";
            this.Siparis_Durumu.OptionsColumn.AllowEdit = false;
            this.Siparis_Durumu.Visible = true;
            this.Siparis_Durumu.VisibleIndex = 3;
            this.Siparis_Durumu.Width = 46;
            // 
            // Aktarim_Durumu
            // 
            this.Aktarim_Durumu.Caption = "Aktarım Durumu";
            this.Aktarim_Durumu.CustomizationCaption = "Aktarım Durumu";
            this.Aktarim_Durumu.FieldName = "Aktarim_Durumu";
            this.Aktarim_Durumu.Name = "Aktarim_Durumu";
            this.Aktarim_Durumu.OptionsColumn.AllowEdit = false;
            this.Aktarim_Durumu.Visible = true;
            this.Aktarim_Durumu.VisibleIndex = 4;
            this.Aktarim_Durumu.Width = 46;
            // 
            // col_Stok_Durumu
            // 
            this.col_Stok_Durumu.Caption = "Stok Durumu";
            this.col_Stok_Durumu.CustomizationCaption = "Stok Durumu";
            this.col_Stok_Durumu.FieldName = "Stok_Durumu";
            this.col_Stok_Durumu.Name = "col_Stok_Durumu";
            this.col_Stok_Durumu.OptionsColumn.AllowEdit = false;
            this.col_Stok_Durumu.Visible = true;
            this.col_Stok_Durumu.VisibleIndex = 5;
            this.col_Stok_Durumu.Width = 46;
            // 
            // Siparis_Tarihi
            // 
            this.Siparis_Tarihi.Caption = "Sipariş Tarihi";
            this.Siparis_Tarihi.CustomizationCaption = "Sipariş Tarihi";
            this.Siparis_Tarihi.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.Siparis_Tarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Siparis_Tarihi.FieldName = "Siparis_Tarihi";
            this.Siparis_Tarihi.Name = "Siparis_Tarihi";
            this.Siparis_Tarihi.OptionsColumn.AllowEdit = false;
            this.Siparis_Tarihi.Visible = true;
            this.Siparis_Tarihi.VisibleIndex = 6;
            this.Siparis_Tarihi.Width = 46;
            // 
            // Siparis_No
            // 
            this.Siparis_No.Caption = "Sipariş No";
            this.Siparis_No.CustomizationCaption = "Sipariş No";
            this.Siparis_No.FieldName = "Siparis_No";
            this.Siparis_No.Name = "Siparis_No";
            this.Siparis_No.OptionsColumn.AllowEdit = false;
            this.Siparis_No.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "Siparis_No", "{0}")});
            this.Siparis_No.Visible = true;
            this.Siparis_No.VisibleIndex = 7;
            this.Siparis_No.Width = 46;
            // 
            // Cari_No
            // 
            this.Cari_No.Caption = "Cari No";
            this.Cari_No.CustomizationCaption = "Cari No";
            this.Cari_No.FieldName = "Cari_No";
            this.Cari_No.Name = "Cari_No";
            this.Cari_No.OptionsColumn.AllowEdit = false;
            this.Cari_No.Visible = true;
            this.Cari_No.VisibleIndex = 8;
            this.Cari_No.Width = 46;
            // 
            // Cari_Adi
            // 
            this.Cari_Adi.Caption = "Cari Adi";
            this.Cari_Adi.CustomizationCaption = "Cari Adi";
            this.Cari_Adi.FieldName = "Cari_Adi";
            this.Cari_Adi.Name = "Cari_Adi";
            this.Cari_Adi.OptionsColumn.AllowEdit = false;
            this.Cari_Adi.Visible = true;
            this.Cari_Adi.VisibleIndex = 9;
            this.Cari_Adi.Width = 46;
            // 
            // Tc_No
            // 
            this.Tc_No.Caption = "TC No";
            this.Tc_No.CustomizationCaption = "TC No";
            this.Tc_No.FieldName = "Tc_No";
            this.Tc_No.Name = "Tc_No";
            this.Tc_No.OptionsColumn.AllowEdit = false;
            this.Tc_No.Visible = true;
            this.Tc_No.VisibleIndex = 10;
            this.Tc_No.Width = 46;
            // 
            // Vergi_No
            // 
            this.Vergi_No.Caption = "Vergi No";
            this.Vergi_No.CustomizationCaption = "Vergi No";
            this.Vergi_No.FieldName = "Vergi_No";
            this.Vergi_No.Name = "Vergi_No";
            this.Vergi_No.OptionsColumn.AllowEdit = false;
            this.Vergi_No.Visible = true;
            this.Vergi_No.VisibleIndex = 11;
            this.Vergi_No.Width = 46;
            // 
            // Vergi_Dairesi
            // 
            this.Vergi_Dairesi.Caption = "Vergi Dairesi";
            this.Vergi_Dairesi.CustomizationCaption = "Vergi Dairesi";
            this.Vergi_Dairesi.FieldName = "Vergi_Dairesi";
            this.Vergi_Dairesi.Name = "Vergi_Dairesi";
            this.Vergi_Dairesi.OptionsColumn.AllowEdit = false;
            this.Vergi_Dairesi.Visible = true;
            this.Vergi_Dairesi.VisibleIndex = 12;
            this.Vergi_Dairesi.Width = 46;
            // 
            // E_Mail
            // 
            this.E_Mail.Caption = "E Mail";
            this.E_Mail.CustomizationCaption = "E Mail";
            this.E_Mail.FieldName = "E_Mail";
            this.E_Mail.Name = "E_Mail";
            this.E_Mail.OptionsColumn.AllowEdit = false;
            this.E_Mail.Visible = true;
            this.E_Mail.VisibleIndex = 13;
            this.E_Mail.Width = 46;
            // 
            // FaturaAdres1
            // 
            this.FaturaAdres1.Caption = "Fatura Adresi";
            this.FaturaAdres1.CustomizationCaption = "Fatura Adresi";
            this.FaturaAdres1.FieldName = "FaturaAdres1";
            this.FaturaAdres1.Name = "FaturaAdres1";
            this.FaturaAdres1.OptionsColumn.AllowEdit = false;
            this.FaturaAdres1.Visible = true;
            this.FaturaAdres1.VisibleIndex = 14;
            this.FaturaAdres1.Width = 46;
            // 
            // FaturaAdres2
            // 
            this.FaturaAdres2.Caption = "Fatura Adres 2";
            this.FaturaAdres2.CustomizationCaption = "Fatura Adres 2";
            this.FaturaAdres2.FieldName = "FaturaAdres2";
            this.FaturaAdres2.Name = "FaturaAdres2";
            this.FaturaAdres2.OptionsColumn.AllowEdit = false;
            this.FaturaAdres2.Visible = true;
            this.FaturaAdres2.VisibleIndex = 15;
            this.FaturaAdres2.Width = 46;
            // 
            // FaturaIl
            // 
            this.FaturaIl.Caption = "Fatura Il";
            this.FaturaIl.CustomizationCaption = "Fatura Il";
            this.FaturaIl.FieldName = "FaturaIl";
            this.FaturaIl.Name = "FaturaIl";
            this.FaturaIl.OptionsColumn.AllowEdit = false;
            this.FaturaIl.Visible = true;
            this.FaturaIl.VisibleIndex = 16;
            this.FaturaIl.Width = 46;
            // 
            // KargoAdres1
            // 
            this.KargoAdres1.Caption = "Kargo Adres";
            this.KargoAdres1.CustomizationCaption = "Kargo Adres";
            this.KargoAdres1.FieldName = "KargoAdres1";
            this.KargoAdres1.Name = "KargoAdres1";
            this.KargoAdres1.OptionsColumn.AllowEdit = false;
            this.KargoAdres1.Visible = true;
            this.KargoAdres1.VisibleIndex = 17;
            this.KargoAdres1.Width = 46;
            // 
            // KargoAdres2
            // 
            this.KargoAdres2.Caption = "Kargo Adres 2";
            this.KargoAdres2.CustomizationCaption = "Kargo Adres 2";
            this.KargoAdres2.FieldName = "KargoAdres2";
            this.KargoAdres2.Name = "KargoAdres2";
            this.KargoAdres2.OptionsColumn.AllowEdit = false;
            this.KargoAdres2.Visible = true;
            this.KargoAdres2.VisibleIndex = 18;
            this.KargoAdres2.Width = 46;
            // 
            // KargoIl
            // 
            this.KargoIl.Caption = "Kargo Il";
            this.KargoIl.CustomizationCaption = "Kargo Il";
            this.KargoIl.FieldName = "KargoIl";
            this.KargoIl.Name = "KargoIl";
            this.KargoIl.OptionsColumn.AllowEdit = false;
            this.KargoIl.Visible = true;
            this.KargoIl.VisibleIndex = 19;
            this.KargoIl.Width = 46;
            // 
            // KargoFirmasi
            // 
            this.KargoFirmasi.Caption = "Kargo Firması";
            this.KargoFirmasi.CustomizationCaption = "Kargo Firması";
            this.KargoFirmasi.FieldName = "KargoFirmasi";
            this.KargoFirmasi.Name = "KargoFirmasi";
            this.KargoFirmasi.OptionsColumn.AllowEdit = false;
            this.KargoFirmasi.Visible = true;
            this.KargoFirmasi.VisibleIndex = 20;
            this.KargoFirmasi.Width = 46;
            // 
            // KargoTakipNo
            // 
            this.KargoTakipNo.Caption = "Kargo Takip No";
            this.KargoTakipNo.CustomizationCaption = "Kargo Takip No";
            this.KargoTakipNo.FieldName = "KargoTakipNo";
            this.KargoTakipNo.Name = "KargoTakipNo";
            this.KargoTakipNo.OptionsColumn.AllowEdit = false;
            this.KargoTakipNo.Visible = true;
            this.KargoTakipNo.VisibleIndex = 21;
            this.KargoTakipNo.Width = 46;
            // 
            // col_OdemeTipi
            // 
            this.col_OdemeTipi.Caption = "Ödeme Tipi";
            this.col_OdemeTipi.CustomizationCaption = "Ödeme Tipi";
            this.col_OdemeTipi.FieldName = "OdemeTipi";
            this.col_OdemeTipi.Name = "col_OdemeTipi";
            this.col_OdemeTipi.Visible = true;
            this.col_OdemeTipi.VisibleIndex = 22;
            // 
            // col_OdemeAracisi
            // 
            this.col_OdemeAracisi.Caption = "Ödeme Aracısı";
            this.col_OdemeAracisi.CustomizationCaption = "Ödeme Aracısı";
            this.col_OdemeAracisi.FieldName = "OdemeAracisi";
            this.col_OdemeAracisi.Name = "col_OdemeAracisi";
            this.col_OdemeAracisi.Visible = true;
            this.col_OdemeAracisi.VisibleIndex = 23;
            // 
            // Belge_Indirim_Tutar
            // 
            this.Belge_Indirim_Tutar.Caption = "İndirim Tutar";
            this.Belge_Indirim_Tutar.CustomizationCaption = "İndirim Tutar";
            this.Belge_Indirim_Tutar.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Belge_Indirim_Tutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Belge_Indirim_Tutar.FieldName = "Belge_Indirim_Tutar";
            this.Belge_Indirim_Tutar.Name = "Belge_Indirim_Tutar";
            this.Belge_Indirim_Tutar.OptionsColumn.AllowEdit = false;
            this.Belge_Indirim_Tutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Belge_Indirim_Tutar", "{0: #,#0.00;;\"\"}")});
            this.Belge_Indirim_Tutar.Visible = true;
            this.Belge_Indirim_Tutar.VisibleIndex = 24;
            this.Belge_Indirim_Tutar.Width = 46;
            // 
            // Matrah20
            // 
            this.Matrah20.Caption = "Matrah %20";
            this.Matrah20.CustomizationCaption = "Matrah %20";
            this.Matrah20.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Matrah20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Matrah20.FieldName = "Matrah20";
            this.Matrah20.Name = "Matrah20";
            this.Matrah20.OptionsColumn.AllowEdit = false;
            this.Matrah20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Matrah20", "{0: #,#0.00;;\"\"}")});
            this.Matrah20.Visible = true;
            this.Matrah20.VisibleIndex = 25;
            this.Matrah20.Width = 46;
            // 
            // Kdv20
            // 
            this.Kdv20.Caption = "Kdv %20";
            this.Kdv20.CustomizationCaption = "Kdv %20";
            this.Kdv20.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Kdv20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Kdv20.FieldName = "Kdv20";
            this.Kdv20.Name = "Kdv20";
            this.Kdv20.OptionsColumn.AllowEdit = false;
            this.Kdv20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Kdv20", "{0: #,#0.00;;\"\"}")});
            this.Kdv20.Visible = true;
            this.Kdv20.VisibleIndex = 26;
            this.Kdv20.Width = 46;
            // 
            // Matrah18
            // 
            this.Matrah18.Caption = "Matrah %18";
            this.Matrah18.CustomizationCaption = "Matrah %18";
            this.Matrah18.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Matrah18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Matrah18.FieldName = "Matrah18";
            this.Matrah18.Name = "Matrah18";
            this.Matrah18.OptionsColumn.AllowEdit = false;
            this.Matrah18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Matrah18", "{0: #,#0.00;;\"\"}")});
            this.Matrah18.Visible = true;
            this.Matrah18.VisibleIndex = 27;
            this.Matrah18.Width = 46;
            // 
            // Kdv18
            // 
            this.Kdv18.Caption = "Kdv %18";
            this.Kdv18.CustomizationCaption = "Kdv %18";
            this.Kdv18.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Kdv18.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Kdv18.FieldName = "Kdv18";
            this.Kdv18.Name = "Kdv18";
            this.Kdv18.OptionsColumn.AllowEdit = false;
            this.Kdv18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Kdv18", "{0: #,#0.00;;\"\"}")});
            this.Kdv18.Visible = true;
            this.Kdv18.VisibleIndex = 28;
            this.Kdv18.Width = 46;
            // 
            // Matrah10
            // 
            this.Matrah10.Caption = "Matrah %10";
            this.Matrah10.CustomizationCaption = "Matrah %10";
            this.Matrah10.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Matrah10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Matrah10.FieldName = "Matrah10";
            this.Matrah10.Name = "Matrah10";
            this.Matrah10.OptionsColumn.AllowEdit = false;
            this.Matrah10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Matrah10", "{0: #,#0.00;;\"\"}")});
            this.Matrah10.Visible = true;
            this.Matrah10.VisibleIndex = 29;
            this.Matrah10.Width = 46;
            // 
            // Kdv10
            // 
            this.Kdv10.Caption = "Kdv %10";
            this.Kdv10.CustomizationCaption = "Kdv %10";
            this.Kdv10.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Kdv10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Kdv10.FieldName = "Kdv10";
            this.Kdv10.Name = "Kdv10";
            this.Kdv10.OptionsColumn.AllowEdit = false;
            this.Kdv10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Kdv10", "{0: #,#0.00;;\"\"}")});
            this.Kdv10.Visible = true;
            this.Kdv10.VisibleIndex = 30;
            this.Kdv10.Width = 46;
            // 
            // Matrah08
            // 
            this.Matrah08.Caption = "Matrah %8";
            this.Matrah08.CustomizationCaption = "Matrah %8";
            this.Matrah08.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Matrah08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Matrah08.FieldName = "Matrah08";
            this.Matrah08.Name = "Matrah08";
            this.Matrah08.OptionsColumn.AllowEdit = false;
            this.Matrah08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Matrah08", "{0: #,#0.00;;\"\"}")});
            this.Matrah08.Visible = true;
            this.Matrah08.VisibleIndex = 31;
            this.Matrah08.Width = 46;
            // 
            // Kdv08
            // 
            this.Kdv08.Caption = "Kdv %8";
            this.Kdv08.CustomizationCaption = "Kdv %8";
            this.Kdv08.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Kdv08.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Kdv08.FieldName = "Kdv08";
            this.Kdv08.Name = "Kdv08";
            this.Kdv08.OptionsColumn.AllowEdit = false;
            this.Kdv08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Kdv08", "{0: #,#0.00;;\"\"}")});
            this.Kdv08.Visible = true;
            this.Kdv08.VisibleIndex = 32;
            this.Kdv08.Width = 46;
            // 
            // Matrah01
            // 
            this.Matrah01.Caption = "Matrah %1";
            this.Matrah01.CustomizationCaption = "Matrah %1";
            this.Matrah01.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Matrah01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Matrah01.FieldName = "Matrah01";
            this.Matrah01.Name = "Matrah01";
            this.Matrah01.OptionsColumn.AllowEdit = false;
            this.Matrah01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Matrah01", "{0: #,#0.00;;\"\"}")});
            this.Matrah01.Visible = true;
            this.Matrah01.VisibleIndex = 33;
            this.Matrah01.Width = 46;
            // 
            // Kdv01
            // 
            this.Kdv01.Caption = "Kdv %1";
            this.Kdv01.CustomizationCaption = "Kdv %1";
            this.Kdv01.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Kdv01.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Kdv01.FieldName = "Kdv01";
            this.Kdv01.Name = "Kdv01";
            this.Kdv01.OptionsColumn.AllowEdit = false;
            this.Kdv01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Kdv01", "{0: #,#0.00;;\"\"}")});
            this.Kdv01.Visible = true;
            this.Kdv01.VisibleIndex = 34;
            this.Kdv01.Width = 46;
            // 
            // Matrah00
            // 
            this.Matrah00.Caption = "Matrah %0";
            this.Matrah00.CustomizationCaption = "Matrah %0";
            this.Matrah00.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Matrah00.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Matrah00.FieldName = "Matrah00";
            this.Matrah00.Name = "Matrah00";
            this.Matrah00.OptionsColumn.AllowEdit = false;
            this.Matrah00.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Matrah00", "{0: #,#0.00;;\"\"}")});
            this.Matrah00.Visible = true;
            this.Matrah00.VisibleIndex = 35;
            this.Matrah00.Width = 46;
            // 
            // FaturaToplam
            // 
            this.FaturaToplam.AppearanceCell.FontStyleDelta = System.Drawing.FontStyle.Bold;
            this.FaturaToplam.AppearanceCell.Options.UseFont = true;
            this.FaturaToplam.Caption = "Toplam";
            this.FaturaToplam.CustomizationCaption = "Toplam";
            this.FaturaToplam.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.FaturaToplam.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.FaturaToplam.FieldName = "FaturaToplam";
            this.FaturaToplam.Name = "FaturaToplam";
            this.FaturaToplam.OptionsColumn.AllowEdit = false;
            this.FaturaToplam.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "FaturaToplam", "{0: #,#0.00;;\"\"}")});
            this.FaturaToplam.Visible = true;
            this.FaturaToplam.VisibleIndex = 36;
            this.FaturaToplam.Width = 89;
            // 
            // col_WebAdresi
            // 
            this.col_WebAdresi.Caption = "Web Adresi";
            this.col_WebAdresi.CustomizationCaption = "Web Adresi";
            this.col_WebAdresi.FieldName = "WebAdresi";
            this.col_WebAdresi.Name = "col_WebAdresi";
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.butTest);
            this.panelTop.Controls.Add(this.grpMarketplace);
            this.panelTop.Controls.Add(this.grpActions);
            this.panelTop.Controls.Add(this.grpDate);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1508, 122);
            this.panelTop.TabIndex = 0;
            this.panelTop.Text = "sidePanel1";
            // 
            // butTest
            // 
            this.butTest.Location = new System.Drawing.Point(916, 12);
            this.butTest.Name = "butTest";
            this.butTest.Size = new System.Drawing.Size(166, 104);
            this.butTest.TabIndex = 6;
            this.butTest.Text = "Test Butonu";
            this.butTest.Visible = false;
            this.butTest.Click += new System.EventHandler(this.butTest_Click);
            // 
            // grpMarketplace
            // 
            this.grpMarketplace.Controls.Add(this.cbMarketplaces);
            this.grpMarketplace.Location = new System.Drawing.Point(212, 12);
            this.grpMarketplace.Name = "grpMarketplace";
            this.grpMarketplace.Size = new System.Drawing.Size(200, 104);
            this.grpMarketplace.TabIndex = 2;
            this.grpMarketplace.Text = "Pazaryeri";
            // 
            // cbMarketplaces
            // 
            this.cbMarketplaces.Location = new System.Drawing.Point(17, 37);
            this.cbMarketplaces.Name = "cbMarketplaces";
            this.cbMarketplaces.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMarketplaces.Properties.DropDownRows = 10;
            this.cbMarketplaces.Size = new System.Drawing.Size(169, 20);
            this.cbMarketplaces.TabIndex = 0;
            this.cbMarketplaces.BeforePopup += new System.EventHandler(this.cbMarketplaces_BeforePopup);
            // 
            // grpActions
            // 
            this.grpActions.Controls.Add(this.butDeSelectAll);
            this.grpActions.Controls.Add(this.butSelectAll);
            this.grpActions.Controls.Add(this.butStocks);
            this.grpActions.Controls.Add(this.butTransferToRalvaro);
            this.grpActions.Controls.Add(this.butGetOrders);
            this.grpActions.Controls.Add(this.butExcel);
            this.grpActions.Location = new System.Drawing.Point(418, 12);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(492, 104);
            this.grpActions.TabIndex = 1;
            this.grpActions.Text = "İşlemler";
            // 
            // butDeSelectAll
            // 
            this.butDeSelectAll.ImageOptions.Image = global::FenviLin.Properties.Resources.selection_delete;
            this.butDeSelectAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butDeSelectAll.Location = new System.Drawing.Point(167, 26);
            this.butDeSelectAll.Name = "butDeSelectAll";
            this.butDeSelectAll.Size = new System.Drawing.Size(75, 73);
            this.butDeSelectAll.TabIndex = 5;
            this.butDeSelectAll.Text = "Seçimi Temizle";
            this.butDeSelectAll.Click += new System.EventHandler(this.butDeSelectAll_Click);
            // 
            // butSelectAll
            // 
            this.butSelectAll.ImageOptions.Image = global::FenviLin.Properties.Resources.selection;
            this.butSelectAll.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butSelectAll.Location = new System.Drawing.Point(86, 26);
            this.butSelectAll.Name = "butSelectAll";
            this.butSelectAll.Size = new System.Drawing.Size(75, 73);
            this.butSelectAll.TabIndex = 4;
            this.butSelectAll.Text = "Hepsini Seç";
            this.butSelectAll.Click += new System.EventHandler(this.butSelectAll_Click);
            // 
            // butStocks
            // 
            this.butStocks.ImageOptions.Image = global::FenviLin.Properties.Resources.cubes_yellow;
            this.butStocks.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butStocks.Location = new System.Drawing.Point(248, 26);
            this.butStocks.Name = "butStocks";
            this.butStocks.Size = new System.Drawing.Size(75, 73);
            this.butStocks.TabIndex = 3;
            this.butStocks.Text = "Stok Listesi";
            this.butStocks.Click += new System.EventHandler(this.butStocks_Click);
            // 
            // butTransferToRalvaro
            // 
            this.butTransferToRalvaro.ImageOptions.Image = global::FenviLin.Properties.Resources.arrow_up_blue;
            this.butTransferToRalvaro.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butTransferToRalvaro.Location = new System.Drawing.Point(410, 26);
            this.butTransferToRalvaro.Name = "butTransferToRalvaro";
            this.butTransferToRalvaro.Size = new System.Drawing.Size(75, 73);
            this.butTransferToRalvaro.TabIndex = 1;
            this.butTransferToRalvaro.Text = "Ralvaro\'ya Aktar";
            this.butTransferToRalvaro.Click += new System.EventHandler(this.butTransferToRalvaro_Click);
            // 
            // butGetOrders
            // 
            this.butGetOrders.ImageOptions.Image = global::FenviLin.Properties.Resources.arrow_down_green;
            this.butGetOrders.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butGetOrders.Location = new System.Drawing.Point(5, 26);
            this.butGetOrders.Name = "butGetOrders";
            this.butGetOrders.Size = new System.Drawing.Size(75, 73);
            this.butGetOrders.TabIndex = 0;
            this.butGetOrders.Text = "Kayıtları Al";
            this.butGetOrders.Click += new System.EventHandler(this.butGetOrders_Click);
            // 
            // butExcel
            // 
            this.butExcel.ImageOptions.Image = global::FenviLin.Properties.Resources.Excel;
            this.butExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butExcel.Location = new System.Drawing.Point(329, 26);
            this.butExcel.Name = "butExcel";
            this.butExcel.Size = new System.Drawing.Size(75, 73);
            this.butExcel.TabIndex = 2;
            this.butExcel.Text = "Excel\'e At";
            this.butExcel.Click += new System.EventHandler(this.butExcel_Click);
            // 
            // grpDate
            // 
            this.grpDate.Controls.Add(this.lblEndDate);
            this.grpDate.Controls.Add(this.lblStartDate);
            this.grpDate.Controls.Add(this.dtpEndDate);
            this.grpDate.Controls.Add(this.dtpStartDate);
            this.grpDate.Location = new System.Drawing.Point(12, 12);
            this.grpDate.Name = "grpDate";
            this.grpDate.Size = new System.Drawing.Size(194, 104);
            this.grpDate.TabIndex = 0;
            this.grpDate.Text = "Tarih";
            // 
            // lblEndDate
            // 
            this.lblEndDate.Location = new System.Drawing.Point(17, 66);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(19, 13);
            this.lblEndDate.TabIndex = 6;
            this.lblEndDate.Text = "Bitiş";
            // 
            // lblStartDate
            // 
            this.lblStartDate.Location = new System.Drawing.Point(17, 40);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(44, 13);
            this.lblStartDate.TabIndex = 5;
            this.lblStartDate.Text = "Başlangıç";
            // 
            // dtpEndDate
            // 
            this.dtpEndDate.EditValue = null;
            this.dtpEndDate.Location = new System.Drawing.Point(73, 63);
            this.dtpEndDate.Name = "dtpEndDate";
            this.dtpEndDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEndDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpEndDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtpEndDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpEndDate.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtpEndDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpEndDate.Properties.MaskSettings.Set("mask", "dd.MM.yyyy");
            this.dtpEndDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dtpEndDate.Properties.MaskSettings.Set("spinWithCarry", true);
            this.dtpEndDate.Properties.ValidateOnEnterKey = true;
            this.dtpEndDate.Size = new System.Drawing.Size(100, 20);
            this.dtpEndDate.TabIndex = 2;
            this.dtpEndDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpEndDate_KeyPress);
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.EditValue = null;
            this.dtpStartDate.Location = new System.Drawing.Point(73, 37);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtpStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpStartDate.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtpStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpStartDate.Properties.MaskSettings.Set("mask", "dd.MM.yyyy");
            this.dtpStartDate.Properties.MaskSettings.Set("culture", null);
            this.dtpStartDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.dtpStartDate.Properties.MaskSettings.Set("spinWithCarry", true);
            this.dtpStartDate.Size = new System.Drawing.Size(100, 20);
            this.dtpStartDate.TabIndex = 1;
            this.dtpStartDate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dtpStartDate_KeyPress);
            // 
            // rgGridToolBar
            // 
            this.rgGridToolBar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rgGridToolBar.Location = new System.Drawing.Point(3, 6);
            this.rgGridToolBar.Name = "rgGridToolBar";
            this.rgGridToolBar.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Tümü"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Özet"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Detaylı"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Fatura"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Eşleştirilmemiş Stoklar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Eşleştirilmiş Stoklar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Eksi Stoklar")});
            this.rgGridToolBar.Size = new System.Drawing.Size(1490, 30);
            this.rgGridToolBar.TabIndex = 4;
            this.rgGridToolBar.SelectedIndexChanged += new System.EventHandler(this.rgGridToolBar_SelectedIndexChanged);
            // 
            // panelMid
            // 
            this.panelMid.Controls.Add(this.rgGridToolBar);
            this.panelMid.Controls.Add(this.gridRows);
            this.panelMid.Controls.Add(this.gridOrders);
            this.panelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMid.Location = new System.Drawing.Point(0, 122);
            this.panelMid.Name = "panelMid";
            this.panelMid.Size = new System.Drawing.Size(1508, 592);
            this.panelMid.TabIndex = 1;
            this.panelMid.Text = "sidePanel2";
            // 
            // gridRows
            // 
            this.gridRows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRows.Location = new System.Drawing.Point(0, 440);
            this.gridRows.MainView = this.gridRowsView;
            this.gridRows.Name = "gridRows";
            this.gridRows.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.DepoLookUpEdit});
            this.gridRows.Size = new System.Drawing.Size(1508, 149);
            this.gridRows.TabIndex = 1;
            this.gridRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridRowsView});
            // 
            // gridRowsView
            // 
            this.gridRowsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Depo,
            this.RalvaroStokKod,
            this.RalvaroStokAdi,
            this.Stok_Kod,
            this.Stok_Adi,
            this.Barkod,
            this.Kdv_Orani,
            this.Miktar,
            this.Fiyat,
            this.Brut_Tutar,
            this.Indirim_Tutari,
            this.Tutar});
            this.gridRowsView.GridControl = this.gridRows;
            this.gridRowsView.Name = "gridRowsView";
            this.gridRowsView.OptionsView.ShowGroupPanel = false;
            this.gridRowsView.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridRowsView_RowClick);
            // 
            // Depo
            // 
            this.Depo.Caption = "Depo";
            this.Depo.ColumnEdit = this.DepoLookUpEdit;
            this.Depo.CustomizationCaption = "Depo";
            this.Depo.FieldName = "Depo";
            this.Depo.Name = "Depo";
            this.Depo.Visible = true;
            this.Depo.VisibleIndex = 0;
            // 
            // DepoLookUpEdit
            // 
            this.DepoLookUpEdit.AutoHeight = false;
            this.DepoLookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepoLookUpEdit.Name = "DepoLookUpEdit";
            this.DepoLookUpEdit.NullText = "";
            this.DepoLookUpEdit.PopupView = this.repositoryItemGridLookUpEdit1View;
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // RalvaroStokKod
            // 
            this.RalvaroStokKod.Caption = "Ralvaro Stok Kodu";
            this.RalvaroStokKod.CustomizationCaption = "RalvaroStokKod";
            this.RalvaroStokKod.FieldName = "RalvaroStokKod";
            this.RalvaroStokKod.Name = "RalvaroStokKod";
            this.RalvaroStokKod.OptionsColumn.AllowEdit = false;
            this.RalvaroStokKod.Visible = true;
            this.RalvaroStokKod.VisibleIndex = 1;
            // 
            // RalvaroStokAdi
            // 
            this.RalvaroStokAdi.Caption = "Ralvaro Stok Adı";
            this.RalvaroStokAdi.CustomizationCaption = "RalvaroStokAdi";
            this.RalvaroStokAdi.FieldName = "RalvaroStokAdi";
            this.RalvaroStokAdi.Name = "RalvaroStokAdi";
            this.RalvaroStokAdi.OptionsColumn.AllowEdit = false;
            this.RalvaroStokAdi.Visible = true;
            this.RalvaroStokAdi.VisibleIndex = 2;
            // 
            // Stok_Kod
            // 
            this.Stok_Kod.Caption = "Stok Kodu";
            this.Stok_Kod.CustomizationCaption = "Stok_Kod";
            this.Stok_Kod.FieldName = "Stok_Kod";
            this.Stok_Kod.Name = "Stok_Kod";
            this.Stok_Kod.OptionsColumn.AllowEdit = false;
            this.Stok_Kod.Visible = true;
            this.Stok_Kod.VisibleIndex = 3;
            // 
            // Stok_Adi
            // 
            this.Stok_Adi.Caption = "Stok Adı";
            this.Stok_Adi.CustomizationCaption = "Stok_Adi";
            this.Stok_Adi.FieldName = "Stok_Adi";
            this.Stok_Adi.Name = "Stok_Adi";
            this.Stok_Adi.OptionsColumn.AllowEdit = false;
            this.Stok_Adi.Visible = true;
            this.Stok_Adi.VisibleIndex = 4;
            // 
            // Barkod
            // 
            this.Barkod.Caption = "Barkod";
            this.Barkod.CustomizationCaption = "Barkod";
            this.Barkod.FieldName = "Barkod";
            this.Barkod.Name = "Barkod";
            this.Barkod.OptionsColumn.AllowEdit = false;
            this.Barkod.Visible = true;
            this.Barkod.VisibleIndex = 5;
            // 
            // Kdv_Orani
            // 
            this.Kdv_Orani.Caption = "Kdv Oranı";
            this.Kdv_Orani.CustomizationCaption = "Kdv_Orani";
            this.Kdv_Orani.FieldName = "Kdv_Orani";
            this.Kdv_Orani.Name = "Kdv_Orani";
            this.Kdv_Orani.OptionsColumn.AllowEdit = false;
            this.Kdv_Orani.Visible = true;
            this.Kdv_Orani.VisibleIndex = 6;
            // 
            // Miktar
            // 
            this.Miktar.Caption = "Miktar";
            this.Miktar.CustomizationCaption = "Miktar";
            this.Miktar.FieldName = "Miktar";
            this.Miktar.Name = "Miktar";
            this.Miktar.OptionsColumn.AllowEdit = false;
            this.Miktar.Visible = true;
            this.Miktar.VisibleIndex = 7;
            // 
            // Fiyat
            // 
            this.Fiyat.Caption = "Fiyat";
            this.Fiyat.CustomizationCaption = "Fiyat";
            this.Fiyat.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Fiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Fiyat.FieldName = "Fiyat";
            this.Fiyat.Name = "Fiyat";
            this.Fiyat.OptionsColumn.AllowEdit = false;
            this.Fiyat.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Fiyat", "{0: #,#0.00;;\"\"}")});
            this.Fiyat.Visible = true;
            this.Fiyat.VisibleIndex = 8;
            // 
            // Brut_Tutar
            // 
            this.Brut_Tutar.Caption = "Brüt Tutar";
            this.Brut_Tutar.CustomizationCaption = "Brut_Tutar";
            this.Brut_Tutar.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Brut_Tutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Brut_Tutar.FieldName = "Brut_Tutar";
            this.Brut_Tutar.Name = "Brut_Tutar";
            this.Brut_Tutar.OptionsColumn.AllowEdit = false;
            this.Brut_Tutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Brut_Tutar", "{0: #,#0.00;;\"\"}")});
            this.Brut_Tutar.Visible = true;
            this.Brut_Tutar.VisibleIndex = 9;
            // 
            // Indirim_Tutari
            // 
            this.Indirim_Tutari.Caption = "İndirim Tutari";
            this.Indirim_Tutari.CustomizationCaption = "Indirim_Tutari";
            this.Indirim_Tutari.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Indirim_Tutari.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Indirim_Tutari.FieldName = "Indirim_Tutari";
            this.Indirim_Tutari.Name = "Indirim_Tutari";
            this.Indirim_Tutari.OptionsColumn.AllowEdit = false;
            this.Indirim_Tutari.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Indirim_Tutari", "{0: #,#0.00;;\"\"}")});
            this.Indirim_Tutari.Visible = true;
            this.Indirim_Tutari.VisibleIndex = 10;
            // 
            // Tutar
            // 
            this.Tutar.Caption = "Tutar";
            this.Tutar.CustomizationCaption = "Tutar";
            this.Tutar.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.Tutar.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.Tutar.FieldName = "Tutar";
            this.Tutar.Name = "Tutar";
            this.Tutar.OptionsColumn.AllowEdit = false;
            this.Tutar.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Tutar", "{0: #,#0.00;;\"\"}")});
            this.Tutar.Visible = true;
            this.Tutar.VisibleIndex = 11;
            // 
            // barManagerOrders
            // 
            this.barManagerOrders.DockControls.Add(this.barDockControlTop);
            this.barManagerOrders.DockControls.Add(this.barDockControlBottom);
            this.barManagerOrders.DockControls.Add(this.barDockControlLeft);
            this.barManagerOrders.DockControls.Add(this.barDockControlRight);
            this.barManagerOrders.Form = this;
            this.barManagerOrders.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.gridMenuGetOrders,
            this.gridMenuSelectAll,
            this.gridMenuDeSelectAll,
            this.gridMenuStocks,
            this.gridMenuExcel,
            this.gridMenuSendToRalvaro});
            this.barManagerOrders.MaxItemId = 7;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.barManagerOrders;
            this.barDockControlTop.Size = new System.Drawing.Size(1508, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 714);
            this.barDockControlBottom.Manager = this.barManagerOrders;
            this.barDockControlBottom.Size = new System.Drawing.Size(1508, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.barManagerOrders;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 714);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1508, 0);
            this.barDockControlRight.Manager = this.barManagerOrders;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 714);
            // 
            // gridMenuGetOrders
            // 
            this.gridMenuGetOrders.Caption = "Kayıtları Al";
            this.gridMenuGetOrders.Id = 1;
            this.gridMenuGetOrders.ImageOptions.Image = global::FenviLin.Properties.Resources.arrow_down_green_16_pln;
            this.gridMenuGetOrders.Name = "gridMenuGetOrders";
            this.gridMenuGetOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuGetOrders_ItemClick);
            // 
            // gridMenuSelectAll
            // 
            this.gridMenuSelectAll.Caption = "Hepsini Seç";
            this.gridMenuSelectAll.Id = 2;
            this.gridMenuSelectAll.ImageOptions.Image = global::FenviLin.Properties.Resources.selection_16_pln;
            this.gridMenuSelectAll.Name = "gridMenuSelectAll";
            this.gridMenuSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuSelectAll_ItemClick);
            // 
            // gridMenuDeSelectAll
            // 
            this.gridMenuDeSelectAll.Caption = "Seçimi Temizle";
            this.gridMenuDeSelectAll.Id = 3;
            this.gridMenuDeSelectAll.ImageOptions.Image = global::FenviLin.Properties.Resources.selection_delete_16_pln;
            this.gridMenuDeSelectAll.Name = "gridMenuDeSelectAll";
            this.gridMenuDeSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuDeSelectAll_ItemClick);
            // 
            // gridMenuStocks
            // 
            this.gridMenuStocks.Caption = "Stok Listesi";
            this.gridMenuStocks.Id = 4;
            this.gridMenuStocks.ImageOptions.Image = global::FenviLin.Properties.Resources.cubes_yellow_16_pln;
            this.gridMenuStocks.Name = "gridMenuStocks";
            this.gridMenuStocks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuStocks_ItemClick);
            // 
            // gridMenuExcel
            // 
            this.gridMenuExcel.Caption = "Excel\'e At";
            this.gridMenuExcel.Id = 5;
            this.gridMenuExcel.ImageOptions.Image = global::FenviLin.Properties.Resources.Excel2007_16x16;
            this.gridMenuExcel.Name = "gridMenuExcel";
            this.gridMenuExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuExcel_ItemClick);
            // 
            // gridMenuSendToRalvaro
            // 
            this.gridMenuSendToRalvaro.Caption = "Ralvaro\'ya Aktar";
            this.gridMenuSendToRalvaro.Id = 6;
            this.gridMenuSendToRalvaro.ImageOptions.Image = global::FenviLin.Properties.Resources.arrow2_up_blue_16_pln;
            this.gridMenuSendToRalvaro.Name = "gridMenuSendToRalvaro";
            this.gridMenuSendToRalvaro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuSendToRalvaro_ItemClick);
            // 
            // gridMenu
            // 
            this.gridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuGetOrders),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuDeSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuStocks),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuSendToRalvaro)});
            this.gridMenu.Manager = this.barManagerOrders;
            this.gridMenu.Name = "gridMenu";
            // 
            // cBar
            // 
            this.cBar.BarName = "Custom 2";
            this.cBar.DockCol = 0;
            this.cBar.DockRow = 0;
            this.cBar.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.cBar.Text = "Custom 2";
            // 
            // col_Fatura_Tarihi
            // 
            this.col_Fatura_Tarihi.Caption = "Fatura Tarihi";
            this.col_Fatura_Tarihi.CustomizationCaption = "Fatura Tarihi";
            this.col_Fatura_Tarihi.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.col_Fatura_Tarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.col_Fatura_Tarihi.FieldName = "Fatura_Tarihi";
            this.col_Fatura_Tarihi.Name = "col_Fatura_Tarihi";
            // 
            // frmOrders
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1508, 714);
            this.Controls.Add(this.panelMid);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Image = global::FenviLin.Properties.Resources.termicon;
            this.Name = "frmOrders";
            this.Text = "Siparişler";
            this.Load += new System.EventHandler(this.frmOrders_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrdersView)).EndInit();
            this.panelTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpMarketplace)).EndInit();
            this.grpMarketplace.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbMarketplaces.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).EndInit();
            this.grpActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpDate)).EndInit();
            this.grpDate.ResumeLayout(false);
            this.grpDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rgGridToolBar.Properties)).EndInit();
            this.panelMid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRowsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepoLookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
