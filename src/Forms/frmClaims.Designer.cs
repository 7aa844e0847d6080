namespace FenviLin.Forms
{
    partial class frmClaims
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.topPanel = new DevExpress.XtraEditors.SidePanel();
            this.grpGridStatus = new DevExpress.XtraEditors.GroupControl();
            this.rgGridStatus = new DevExpress.XtraEditors.RadioGroup();
            this.grpGridControls = new DevExpress.XtraEditors.GroupControl();
            this.rgGridControl = new DevExpress.XtraEditors.RadioGroup();
            this.grpMarketplace = new DevExpress.XtraEditors.GroupControl();
            this.cbMarketplaces = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.grpActions = new DevExpress.XtraEditors.GroupControl();
            this.butDeSelectAll = new DevExpress.XtraEditors.SimpleButton();
            this.butSelection = new DevExpress.XtraEditors.SimpleButton();
            this.butStocks = new DevExpress.XtraEditors.SimpleButton();
            this.butTransferToRalvaro = new DevExpress.XtraEditors.SimpleButton();
            this.butGetOrders = new DevExpress.XtraEditors.SimpleButton();
            this.butExcel = new DevExpress.XtraEditors.SimpleButton();
            this.grpDate = new DevExpress.XtraEditors.GroupControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtpStartDate = new DevExpress.XtraEditors.DateEdit();
            this.midPanel = new DevExpress.XtraEditors.SidePanel();
            this.gridRows = new DevExpress.XtraGrid.GridControl();
            this.gridRowsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Depo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DepoLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.RalvaroStokKod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RalvaroStokAdi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Stok_Kod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Stok_Adi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Iade_Nedeni = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Barkod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv_Orani = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Miktar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Fiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Brut_Tutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Indirim_Tutari = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Tutar = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridOrders = new DevExpress.XtraGrid.GridControl();
            this.gridOrdersView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.col_IDApi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Transfer_Durumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Pazaryeri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Aktarim_Durumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Stok_Durumu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Siparis_Tarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Siparis_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Iade_Tarihi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cari_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cari_Adi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KargoFirmasi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.KargoTakipNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv18 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv08 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Kdv01 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Matrah00 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.FaturaToplam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_WebAdresi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Fatura_No = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_Fatura_Seri = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.gridMenuGetClaims = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuDeSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuStocks = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuExcel = new DevExpress.XtraBars.BarButtonItem();
            this.gridMenuSendToRalvaro = new DevExpress.XtraBars.BarButtonItem();
            this.barManagerOrders = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridStatus)).BeginInit();
            this.grpGridStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgGridStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridControls)).BeginInit();
            this.grpGridControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgGridControl.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpMarketplace)).BeginInit();
            this.grpMarketplace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarketplaces.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            this.grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpDate)).BeginInit();
            this.grpDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).BeginInit();
            this.midPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRowsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepoLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrdersView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerOrders)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.grpGridStatus);
            this.topPanel.Controls.Add(this.grpGridControls);
            this.topPanel.Controls.Add(this.grpMarketplace);
            this.topPanel.Controls.Add(this.grpActions);
            this.topPanel.Controls.Add(this.grpDate);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1508, 122);
            this.topPanel.TabIndex = 1;
            this.topPanel.Text = "sidePanel1";
            // 
            // grpGridStatus
            // 
            this.grpGridStatus.Controls.Add(this.rgGridStatus);
            this.grpGridStatus.Location = new System.Drawing.Point(917, 12);
            this.grpGridStatus.Name = "grpGridStatus";
            this.grpGridStatus.Size = new System.Drawing.Size(200, 106);
            this.grpGridStatus.TabIndex = 4;
            this.grpGridStatus.Text = "Stok Durumu";
            // 
            // rgGridStatus
            // 
            this.rgGridStatus.Location = new System.Drawing.Point(5, 26);
            this.rgGridStatus.Name = "rgGridStatus";
            this.rgGridStatus.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Eşleştirilmemiş Stoklar"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Eşleştirilmiş Stoklar")});
            this.rgGridStatus.Size = new System.Drawing.Size(190, 75);
            this.rgGridStatus.TabIndex = 4;
            this.rgGridStatus.SelectedIndexChanged += new System.EventHandler(this.rgGridStatus_SelectedIndexChanged);
            // 
            // grpGridControls
            // 
            this.grpGridControls.Controls.Add(this.rgGridControl);
            this.grpGridControls.Location = new System.Drawing.Point(1296, 12);
            this.grpGridControls.Name = "grpGridControls";
            this.grpGridControls.Size = new System.Drawing.Size(200, 106);
            this.grpGridControls.TabIndex = 3;
            this.grpGridControls.Text = "Görüntüleme";
            this.grpGridControls.Visible = false;
            // 
            // rgGridControl
            // 
            this.rgGridControl.Location = new System.Drawing.Point(5, 26);
            this.rgGridControl.Name = "rgGridControl";
            this.rgGridControl.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Özet"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Detaylı")});
            this.rgGridControl.Size = new System.Drawing.Size(190, 75);
            this.rgGridControl.TabIndex = 4;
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
            // 
            // grpActions
            // 
            this.grpActions.Controls.Add(this.butDeSelectAll);
            this.grpActions.Controls.Add(this.butSelection);
            this.grpActions.Controls.Add(this.butStocks);
            this.grpActions.Controls.Add(this.butTransferToRalvaro);
            this.grpActions.Controls.Add(this.butGetOrders);
            this.grpActions.Controls.Add(this.butExcel);
            this.grpActions.Location = new System.Drawing.Point(418, 12);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(493, 104);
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
            this.butDeSelectAll.TabIndex = 6;
            this.butDeSelectAll.Text = "Seçimi Temizle";
            this.butDeSelectAll.Click += new System.EventHandler(this.butDeSelectAll_Click);
            // 
            // butSelection
            // 
            this.butSelection.ImageOptions.Image = global::FenviLin.Properties.Resources.selection;
            this.butSelection.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butSelection.Location = new System.Drawing.Point(86, 26);
            this.butSelection.Name = "butSelection";
            this.butSelection.Size = new System.Drawing.Size(75, 73);
            this.butSelection.TabIndex = 4;
            this.butSelection.Text = "Hepsini Seç";
            this.butSelection.Click += new System.EventHandler(this.butSelection_Click);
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
            this.butTransferToRalvaro.Text = "Ralvaro'ya Aktar";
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
            this.butExcel.Text = "Excel'e At";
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
            this.dtpEndDate.Properties.BeepOnError = false;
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
            // 
            // dtpStartDate
            // 
            this.dtpStartDate.EditValue = null;
            this.dtpStartDate.Location = new System.Drawing.Point(73, 37);
            this.dtpStartDate.Name = "dtpStartDate";
            this.dtpStartDate.Properties.BeepOnError = false;
            this.dtpStartDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpStartDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtpStartDate.Properties.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.dtpStartDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpStartDate.Properties.EditFormat.FormatString = "dd.MM.yyyy";
            this.dtpStartDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtpStartDate.Properties.MaskSettings.Set("mask", "dd.MM.yyyy");
            this.dtpStartDate.Properties.MaskSettings.Set("culture", "tr-TR");
            this.dtpStartDate.Size = new System.Drawing.Size(100, 20);
            this.dtpStartDate.TabIndex = 1;
            // 
            // midPanel
            // 
            this.midPanel.Controls.Add(this.gridRows);
            this.midPanel.Controls.Add(this.gridOrders);
            this.midPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.midPanel.Location = new System.Drawing.Point(0, 122);
            this.midPanel.Name = "midPanel";
            this.midPanel.Size = new System.Drawing.Size(1508, 592);
            this.midPanel.TabIndex = 2;
            this.midPanel.Text = "sidePanel1";
            // 
            // gridRows
            // 
            this.gridRows.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridRows.Location = new System.Drawing.Point(0, 440);
            this.gridRows.MainView = this.gridRowsView;
            this.gridRows.Name = "gridRows";
            this.gridRows.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.DepoLookupEdit});
            this.gridRows.Size = new System.Drawing.Size(1508, 149);
            this.gridRows.TabIndex = 3;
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
            this.Iade_Nedeni,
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
            this.Depo.ColumnEdit = this.DepoLookupEdit;
            this.Depo.FieldName = "Depo";
            this.Depo.Name = "Depo";
            this.Depo.Visible = true;
            this.Depo.VisibleIndex = 0;
            // 
            // DepoLookupEdit
            // 
            this.DepoLookupEdit.AutoHeight = false;
            this.DepoLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DepoLookupEdit.Name = "DepoLookupEdit";
            this.DepoLookupEdit.NullText = "";
            this.DepoLookupEdit.PopupView = this.repositoryItemGridLookUpEdit1View;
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
            // Iade_Nedeni
            // 
            this.Iade_Nedeni.Caption = "İade Nedeni";
            this.Iade_Nedeni.FieldName = "Iade_Nedeni";
            this.Iade_Nedeni.Name = "Iade_Nedeni";
            this.Iade_Nedeni.OptionsColumn.AllowEdit = false;
            this.Iade_Nedeni.Visible = true;
            this.Iade_Nedeni.VisibleIndex = 5;
            // 
            // Barkod
            // 
            this.Barkod.Caption = "Barkod";
            this.Barkod.CustomizationCaption = "Barkod";
            this.Barkod.FieldName = "Barkod";
            this.Barkod.Name = "Barkod";
            this.Barkod.OptionsColumn.AllowEdit = false;
            this.Barkod.Visible = true;
            this.Barkod.VisibleIndex = 6;
            // 
            // Kdv_Orani
            // 
            this.Kdv_Orani.Caption = "Kdv Oranı";
            this.Kdv_Orani.CustomizationCaption = "Kdv_Orani";
            this.Kdv_Orani.FieldName = "Kdv_Orani";
            this.Kdv_Orani.Name = "Kdv_Orani";
            this.Kdv_Orani.OptionsColumn.AllowEdit = false;
            this.Kdv_Orani.Visible = true;
            this.Kdv_Orani.VisibleIndex = 7;
            // 
            // Miktar
            // 
            this.Miktar.Caption = "Miktar";
            this.Miktar.CustomizationCaption = "Miktar";
            this.Miktar.FieldName = "Miktar";
            this.Miktar.Name = "Miktar";
            this.Miktar.OptionsColumn.AllowEdit = false;
            this.Miktar.Visible = true;
            this.Miktar.VisibleIndex = 8;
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
            this.Fiyat.VisibleIndex = 9;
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
            this.Brut_Tutar.VisibleIndex = 10;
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
            this.Indirim_Tutari.VisibleIndex = 11;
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
            this.Tutar.VisibleIndex = 12;
            // 
            // gridOrders
            // 
            this.gridOrders.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridOrders.Location = new System.Drawing.Point(0, 0);
            this.gridOrders.MainView = this.gridOrdersView;
            this.gridOrders.Name = "gridOrders";
            this.gridOrders.Size = new System.Drawing.Size(1508, 434);
            this.gridOrders.TabIndex = 2;
            this.gridOrders.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridOrdersView});
            // 
            // gridOrdersView
            // 
            this.gridOrdersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.col_IDApi,
            this.col_Transfer_Durumu,
            this.Pazaryeri,
            this.Aktarim_Durumu,
            this.col_Stok_Durumu,
            this.Siparis_Tarihi,
            this.Siparis_No,
            this.Iade_Tarihi,
            this.Cari_No,
            this.Cari_Adi,
            this.KargoFirmasi,
            this.KargoTakipNo,
            this.Matrah18,
            this.Kdv18,
            this.Matrah08,
            this.Kdv08,
            this.Matrah01,
            this.Kdv01,
            this.Matrah00,
            this.FaturaToplam,
            this.col_WebAdresi,
            this.col_Fatura_No,
            this.col_Fatura_Seri});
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
            this.gridOrdersView.OptionsView.BestFitMode = DevExpress.XtraGrid.Views.Grid.GridBestFitMode.Full;
            this.gridOrdersView.OptionsView.ColumnAutoWidth = false;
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
            // Aktarim_Durumu
            // 
            this.Aktarim_Durumu.Caption = "Aktarım Durumu";
            this.Aktarim_Durumu.CustomizationCaption = "Aktarım Durumu";
            this.Aktarim_Durumu.FieldName = "Aktarim_Durumu";
            this.Aktarim_Durumu.Name = "Aktarim_Durumu";
            this.Aktarim_Durumu.OptionsColumn.AllowEdit = false;
            this.Aktarim_Durumu.Visible = true;
            this.Aktarim_Durumu.VisibleIndex = 2;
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
            this.col_Stok_Durumu.VisibleIndex = 3;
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
            this.Siparis_Tarihi.VisibleIndex = 4;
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
            this.Siparis_No.VisibleIndex = 5;
            this.Siparis_No.Width = 46;
            // 
            // Iade_Tarihi
            // 
            this.Iade_Tarihi.Caption = "İade Tarihi";
            this.Iade_Tarihi.DisplayFormat.FormatString = "dd.MM.yyyy";
            this.Iade_Tarihi.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.Iade_Tarihi.FieldName = "Iade_Tarihi";
            this.Iade_Tarihi.Name = "Iade_Tarihi";
            this.Iade_Tarihi.OptionsColumn.AllowEdit = false;
            this.Iade_Tarihi.Visible = true;
            this.Iade_Tarihi.VisibleIndex = 6;
            this.Iade_Tarihi.Width = 64;
            // 
            // Cari_No
            // 
            this.Cari_No.Caption = "Cari No";
            this.Cari_No.CustomizationCaption = "Cari No";
            this.Cari_No.FieldName = "Cari_No";
            this.Cari_No.Name = "Cari_No";
            this.Cari_No.OptionsColumn.AllowEdit = false;
            this.Cari_No.Visible = true;
            this.Cari_No.VisibleIndex = 9;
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
            this.Cari_Adi.VisibleIndex = 10;
            this.Cari_Adi.Width = 46;
            // 
            // KargoFirmasi
            // 
            this.KargoFirmasi.Caption = "Kargo Firması";
            this.KargoFirmasi.CustomizationCaption = "Kargo Firması";
            this.KargoFirmasi.FieldName = "KargoFirmasi";
            this.KargoFirmasi.Name = "KargoFirmasi";
            this.KargoFirmasi.OptionsColumn.AllowEdit = false;
            this.KargoFirmasi.Visible = true;
            this.KargoFirmasi.VisibleIndex = 11;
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
            this.KargoTakipNo.VisibleIndex = 12;
            this.KargoTakipNo.Width = 46;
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
            this.Matrah18.VisibleIndex = 13;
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
            this.Kdv18.VisibleIndex = 14;
            this.Kdv18.Width = 46;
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
            this.Matrah08.VisibleIndex = 15;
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
            this.Kdv08.VisibleIndex = 16;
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
            this.Matrah01.VisibleIndex = 17;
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
            this.Kdv01.VisibleIndex = 18;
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
            this.Matrah00.VisibleIndex = 19;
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
            this.FaturaToplam.VisibleIndex = 20;
            this.FaturaToplam.Width = 89;
            // 
            // col_WebAdresi
            // 
            this.col_WebAdresi.Caption = "Web Adresi";
            this.col_WebAdresi.CustomizationCaption = "Web Adresi";
            this.col_WebAdresi.FieldName = "WebAdresi";
            this.col_WebAdresi.Name = "col_WebAdresi";
            // 
            // col_Fatura_No
            // 
            this.col_Fatura_No.Caption = "Fatura No";
            this.col_Fatura_No.FieldName = "Fatura_No";
            this.col_Fatura_No.Name = "col_Fatura_No";
            this.col_Fatura_No.Visible = true;
            this.col_Fatura_No.VisibleIndex = 8;
            this.col_Fatura_No.Width = 73;
            // 
            // col_Fatura_Seri
            // 
            this.col_Fatura_Seri.Caption = "Fatura Seri";
            this.col_Fatura_Seri.FieldName = "Fatura_Seri";
            this.col_Fatura_Seri.Name = "col_Fatura_Seri";
            this.col_Fatura_Seri.Visible = true;
            this.col_Fatura_Seri.VisibleIndex = 7;
            this.col_Fatura_Seri.Width = 65;
            // 
            // gridMenu
            // 
            this.gridMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuGetClaims),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuDeSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuStocks),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuExcel),
            new DevExpress.XtraBars.LinkPersistInfo(this.gridMenuSendToRalvaro)});
            this.gridMenu.Manager = this.barManagerOrders;
            this.gridMenu.Name = "gridMenu";
            // 
            // gridMenuGetClaims
            // 
            this.gridMenuGetClaims.Caption = "Kayıtları Al";
            this.gridMenuGetClaims.Id = 0;
            this.gridMenuGetClaims.ImageOptions.Image = global::FenviLin.Properties.Resources.arrow_down_green_16_pln;
            this.gridMenuGetClaims.Name = "gridMenuGetClaims";
            this.gridMenuGetClaims.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuGetClaims_ItemClick);
            // 
            // gridMenuSelectAll
            // 
            this.gridMenuSelectAll.Caption = "Hepsini Seç";
            this.gridMenuSelectAll.Id = 1;
            this.gridMenuSelectAll.ImageOptions.Image = global::FenviLin.Properties.Resources.selection_16_pln;
            this.gridMenuSelectAll.Name = "gridMenuSelectAll";
            this.gridMenuSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuSelectAll_ItemClick);
            // 
            // gridMenuDeSelectAll
            // 
            this.gridMenuDeSelectAll.Caption = "Seçimi Temizle";
            this.gridMenuDeSelectAll.Id = 2;
            this.gridMenuDeSelectAll.ImageOptions.Image = global::FenviLin.Properties.Resources.selection_delete_16_pln;
            this.gridMenuDeSelectAll.Name = "gridMenuDeSelectAll";
            this.gridMenuDeSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuDeSelectAll_ItemClick);
            // 
            // gridMenuStocks
            // 
            this.gridMenuStocks.Caption = "Stok Listesi";
            this.gridMenuStocks.Id = 3;
            this.gridMenuStocks.ImageOptions.Image = global::FenviLin.Properties.Resources.cubes_yellow_16_pln;
            this.gridMenuStocks.Name = "gridMenuStocks";
            this.gridMenuStocks.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuStocks_ItemClick);
            // 
            // gridMenuExcel
            // 
            this.gridMenuExcel.Caption = "Excel'e At";
            this.gridMenuExcel.Id = 4;
            this.gridMenuExcel.ImageOptions.Image = global::FenviLin.Properties.Resources.Excel2007_16x16;
            this.gridMenuExcel.Name = "gridMenuExcel";
            this.gridMenuExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuExcel_ItemClick);
            // 
            // gridMenuSendToRalvaro
            // 
            this.gridMenuSendToRalvaro.Caption = "Ralvaro'ya Aktar";
            this.gridMenuSendToRalvaro.Id = 5;
            this.gridMenuSendToRalvaro.ImageOptions.Image = global::FenviLin.Properties.Resources.arrow2_up_blue_16_pln;
            this.gridMenuSendToRalvaro.Name = "gridMenuSendToRalvaro";
            this.gridMenuSendToRalvaro.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.gridMenuSendToRalvaro_ItemClick);
            // 
            // barManagerOrders
            // 
            this.barManagerOrders.DockControls.Add(this.barDockControlTop);
            this.barManagerOrders.DockControls.Add(this.barDockControlBottom);
            this.barManagerOrders.DockControls.Add(this.barDockControlLeft);
            this.barManagerOrders.DockControls.Add(this.barDockControlRight);
            this.barManagerOrders.Form = this;
            this.barManagerOrders.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.gridMenuGetClaims,
            this.gridMenuSelectAll,
            this.gridMenuDeSelectAll,
            this.gridMenuStocks,
            this.gridMenuExcel,
            this.gridMenuSendToRalvaro});
            this.barManagerOrders.MaxItemId = 6;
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
            // frmClaims
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1508, 714);
            this.Controls.Add(this.midPanel);
            this.Controls.Add(this.topPanel);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.IconOptions.Image = global::FenviLin.Properties.Resources.termicon;
            this.Name = "frmClaims";
            this.Text = "İadeler";
            this.Load += new System.EventHandler(this.frmClaims_Load);
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGridStatus)).EndInit();
            this.grpGridStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgGridStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridControls)).EndInit();
            this.grpGridControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgGridControl.Properties)).EndInit();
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
            this.midPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridRowsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DepoLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridOrdersView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barManagerOrders)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SidePanel topPanel;
        private DevExpress.XtraEditors.GroupControl grpGridControls;
        private DevExpress.XtraEditors.RadioGroup rgGridControl;
        private DevExpress.XtraEditors.GroupControl grpMarketplace;
        private DevExpress.XtraEditors.CheckedComboBoxEdit cbMarketplaces;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.SimpleButton butSelection;
        private DevExpress.XtraEditors.SimpleButton butStocks;
        private DevExpress.XtraEditors.SimpleButton butTransferToRalvaro;
        private DevExpress.XtraEditors.SimpleButton butGetOrders;
        private DevExpress.XtraEditors.SimpleButton butExcel;
        private DevExpress.XtraEditors.GroupControl grpDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.DateEdit dtpEndDate;
        private DevExpress.XtraEditors.DateEdit dtpStartDate;
        private DevExpress.XtraEditors.SidePanel midPanel;
        private DevExpress.XtraGrid.GridControl gridRows;
        private DevExpress.XtraGrid.Views.Grid.GridView gridRowsView;
        private DevExpress.XtraGrid.Columns.GridColumn RalvaroStokKod;
        private DevExpress.XtraGrid.Columns.GridColumn RalvaroStokAdi;
        private DevExpress.XtraGrid.Columns.GridColumn Stok_Kod;
        private DevExpress.XtraGrid.Columns.GridColumn Stok_Adi;
        private DevExpress.XtraGrid.Columns.GridColumn Barkod;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv_Orani;
        private DevExpress.XtraGrid.Columns.GridColumn Miktar;
        private DevExpress.XtraGrid.Columns.GridColumn Fiyat;
        private DevExpress.XtraGrid.Columns.GridColumn Brut_Tutar;
        private DevExpress.XtraGrid.Columns.GridColumn Indirim_Tutari;
        private DevExpress.XtraGrid.Columns.GridColumn Tutar;
        private DevExpress.XtraGrid.GridControl gridOrders;
        private DevExpress.XtraGrid.Views.Grid.GridView gridOrdersView;
        private DevExpress.XtraGrid.Columns.GridColumn col_IDApi;
        private DevExpress.XtraGrid.Columns.GridColumn col_Transfer_Durumu;
        private DevExpress.XtraGrid.Columns.GridColumn Pazaryeri;
        private DevExpress.XtraGrid.Columns.GridColumn Aktarim_Durumu;
        private DevExpress.XtraGrid.Columns.GridColumn col_Stok_Durumu;
        private DevExpress.XtraGrid.Columns.GridColumn Siparis_Tarihi;
        private DevExpress.XtraGrid.Columns.GridColumn Siparis_No;
        private DevExpress.XtraGrid.Columns.GridColumn Cari_No;
        private DevExpress.XtraGrid.Columns.GridColumn Cari_Adi;
        private DevExpress.XtraGrid.Columns.GridColumn KargoFirmasi;
        private DevExpress.XtraGrid.Columns.GridColumn KargoTakipNo;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah18;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv18;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah08;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv08;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah01;
        private DevExpress.XtraGrid.Columns.GridColumn Kdv01;
        private DevExpress.XtraGrid.Columns.GridColumn Matrah00;
        private DevExpress.XtraGrid.Columns.GridColumn FaturaToplam;
        private DevExpress.XtraGrid.Columns.GridColumn col_WebAdresi;
        private DevExpress.XtraGrid.Columns.GridColumn Iade_Tarihi;
        private DevExpress.XtraGrid.Columns.GridColumn Iade_Nedeni;
        private DevExpress.XtraEditors.SimpleButton butDeSelectAll;
        private DevExpress.XtraBars.PopupMenu gridMenu;
        private DevExpress.XtraBars.BarButtonItem gridMenuGetClaims;
        private DevExpress.XtraBars.BarManager barManagerOrders;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem gridMenuSelectAll;
        private DevExpress.XtraBars.BarButtonItem gridMenuDeSelectAll;
        private DevExpress.XtraBars.BarButtonItem gridMenuStocks;
        private DevExpress.XtraBars.BarButtonItem gridMenuExcel;
        private DevExpress.XtraBars.BarButtonItem gridMenuSendToRalvaro;
        private DevExpress.XtraGrid.Columns.GridColumn col_Fatura_No;
        private DevExpress.XtraGrid.Columns.GridColumn col_Fatura_Seri;
        private DevExpress.XtraEditors.GroupControl grpGridStatus;
        private DevExpress.XtraEditors.RadioGroup rgGridStatus;
        private DevExpress.XtraGrid.Columns.GridColumn Depo;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit DepoLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
    }
}
