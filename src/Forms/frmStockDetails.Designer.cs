namespace FenviLin.Forms
{
    partial class frmStockDetails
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmStockDetails));
            this.panelTop = new DevExpress.XtraEditors.SidePanel();
            this.lblMarkerplace = new DevExpress.XtraEditors.LabelControl();
            this.cbMarketplace = new DevExpress.XtraEditors.LookUpEdit();
            this.grpActions = new DevExpress.XtraEditors.GroupControl();
            this.butDelete = new DevExpress.XtraEditors.SimpleButton();
            this.butSave = new DevExpress.XtraEditors.SimpleButton();
            this.grpStockInfo = new DevExpress.XtraEditors.GroupControl();
            this.lblStockVatRate = new DevExpress.XtraEditors.LabelControl();
            this.txtStockBarcode = new DevExpress.XtraEditors.TextEdit();
            this.lblStockName = new DevExpress.XtraEditors.LabelControl();
            this.txtStockVatRate = new DevExpress.XtraEditors.TextEdit();
            this.txtStockCode = new DevExpress.XtraEditors.TextEdit();
            this.lblStockCode = new DevExpress.XtraEditors.LabelControl();
            this.lblStockBarcode = new DevExpress.XtraEditors.LabelControl();
            this.txtStockName = new DevExpress.XtraEditors.TextEdit();
            this.panelMid = new DevExpress.XtraEditors.SidePanel();
            this.stockTab = new DevExpress.XtraTab.XtraTabControl();
            this.IntegrationTabInfo = new DevExpress.XtraTab.XtraTabPage();
            this.grpIntegrationInfo = new DevExpress.XtraEditors.GroupControl();
            this.gridIntegration = new DevExpress.XtraGrid.GridControl();
            this.gridViewIntegration = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Integration_ApiName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Integration_ApiName_LookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.Integration_IDStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Integration_StatusMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpIntegrationRowsInfo = new DevExpress.XtraEditors.GroupControl();
            this.gridIntegrationRows = new DevExpress.XtraGrid.GridControl();
            this.gridViewIntegrationRows = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.IntegrationRows_IDStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IntegrationRows_StatusMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IntegrationRows_Date = new DevExpress.XtraGrid.Columns.GridColumn();
            this.stockTabIntegration = new DevExpress.XtraTab.XtraTabPage();
            this.grpVariant = new DevExpress.XtraEditors.GroupControl();
            this.gridVariant = new DevExpress.XtraGrid.GridControl();
            this.gridViewVariant = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.varyant_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.varyant_IDBaslik = new DevExpress.XtraGrid.Columns.GridColumn();
            this.varyant_Color = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Varyant_Color_LookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.Varyant_Color_LookView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.varyant_Size = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Varyant_Size_LookUpEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.Varyant_Size_LookUpView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.varyant_Barcode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.varyant_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.varyant_Quantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.varyant_Price = new DevExpress.XtraGrid.Columns.GridColumn();
            this.varyant_ImageLink = new DevExpress.XtraGrid.Columns.GridColumn();
            this.varyant_IDApi = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpStockQuantity = new DevExpress.XtraEditors.GroupControl();
            this.gridQuantity = new DevExpress.XtraGrid.GridControl();
            this.gridViewQuantity = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.quantityGrid_Marka = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantityGrid_Renk = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantityGrid_Boyut = new DevExpress.XtraGrid.Columns.GridColumn();
            this.quantityGrid_Kalan = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpPriceList = new DevExpress.XtraEditors.GroupControl();
            this.gridPrice = new DevExpress.XtraGrid.GridControl();
            this.gridViewPrice = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.priceGrid_Aciklama = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceGrid_tlfiyat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priceGrid_tlkdvdahil = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grpPriceIntegration = new DevExpress.XtraEditors.GroupControl();
            this.txtQuantity = new DevExpress.XtraEditors.TextEdit();
            this.lblQuantity = new DevExpress.XtraEditors.LabelControl();
            this.txtSalePrice = new DevExpress.XtraEditors.TextEdit();
            this.lblSalePrice = new DevExpress.XtraEditors.LabelControl();
            this.txtListPrice = new DevExpress.XtraEditors.TextEdit();
            this.lblListPrice = new DevExpress.XtraEditors.LabelControl();
            this.grpStockIntegrationInfos = new DevExpress.XtraEditors.GroupControl();
            this.chcVariant = new DevExpress.XtraEditors.CheckEdit();
            this.butAttributeForm = new DevExpress.XtraEditors.SimpleButton();
            this.lblAttirute = new DevExpress.XtraEditors.LabelControl();
            this.butShipmentList = new DevExpress.XtraEditors.SimpleButton();
            this.cbShipment = new DevExpress.XtraEditors.LookUpEdit();
            this.lblShipment = new DevExpress.XtraEditors.LabelControl();
            this.txtWeight = new DevExpress.XtraEditors.TextEdit();
            this.lblWeight = new DevExpress.XtraEditors.LabelControl();
            this.txtDeliveryTime = new DevExpress.XtraEditors.TextEdit();
            this.lblDeliveryTime = new DevExpress.XtraEditors.LabelControl();
            this.butReturnList = new DevExpress.XtraEditors.SimpleButton();
            this.cbReturn = new DevExpress.XtraEditors.LookUpEdit();
            this.lblReturn = new DevExpress.XtraEditors.LabelControl();
            this.butAddresstList = new DevExpress.XtraEditors.SimpleButton();
            this.cbAddress = new DevExpress.XtraEditors.LookUpEdit();
            this.lblAddress = new DevExpress.XtraEditors.LabelControl();
            this.butBrandList = new DevExpress.XtraEditors.SimpleButton();
            this.cbBrand = new DevExpress.XtraEditors.LookUpEdit();
            this.lblBrand = new DevExpress.XtraEditors.LabelControl();
            this.butCategoryList = new DevExpress.XtraEditors.SimpleButton();
            this.cbCategory = new DevExpress.XtraEditors.LookUpEdit();
            this.lblCategory = new DevExpress.XtraEditors.LabelControl();
            this.stockTabDescripton = new DevExpress.XtraTab.XtraTabPage();
            this.rchDescription = new DevExpress.XtraRichEdit.RichEditControl();
            this.stockTabImages = new DevExpress.XtraTab.XtraTabPage();
            this.behaviorManager1 = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
            this.butIntegration = new DevExpress.XtraEditors.SimpleButton();
            this.panelTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarketplace.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            this.grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockInfo)).BeginInit();
            this.grpStockInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockBarcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockVatRate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockName.Properties)).BeginInit();
            this.panelMid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.stockTab)).BeginInit();
            this.stockTab.SuspendLayout();
            this.IntegrationTabInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntegrationInfo)).BeginInit();
            this.grpIntegrationInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIntegration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIntegration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Integration_ApiName_LookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntegrationRowsInfo)).BeginInit();
            this.grpIntegrationRowsInfo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridIntegrationRows)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIntegrationRows)).BeginInit();
            this.stockTabIntegration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpVariant)).BeginInit();
            this.grpVariant.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridVariant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVariant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Varyant_Color_LookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Varyant_Color_LookView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Varyant_Size_LookUpEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Varyant_Size_LookUpView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockQuantity)).BeginInit();
            this.grpStockQuantity.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPriceList)).BeginInit();
            this.grpPriceList.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrice)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPriceIntegration)).BeginInit();
            this.grpPriceIntegration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListPrice.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockIntegrationInfos)).BeginInit();
            this.grpStockIntegrationInfos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chcVariant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShipment.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAddress.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBrand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCategory.Properties)).BeginInit();
            this.stockTabDescripton.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).BeginInit();
            this.SuspendLayout();
            // 
            // panelTop
            // 
            this.panelTop.Controls.Add(this.lblMarkerplace);
            this.panelTop.Controls.Add(this.cbMarketplace);
            this.panelTop.Controls.Add(this.grpActions);
            this.panelTop.Controls.Add(this.grpStockInfo);
            this.panelTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelTop.Location = new System.Drawing.Point(0, 0);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(1508, 150);
            this.panelTop.TabIndex = 0;
            this.panelTop.Text = "panelTop";
            // 
            // lblMarkerplace
            // 
            this.lblMarkerplace.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.lblMarkerplace.Appearance.Options.UseFont = true;
            this.lblMarkerplace.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.lblMarkerplace.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("lblMarkerplace.ImageOptions.Image")));
            this.lblMarkerplace.Location = new System.Drawing.Point(378, 9);
            this.lblMarkerplace.Name = "lblMarkerplace";
            this.lblMarkerplace.Size = new System.Drawing.Size(154, 52);
            this.lblMarkerplace.TabIndex = 10;
            this.lblMarkerplace.Text = "Pazaryeri :";
            // 
            // cbMarketplace
            // 
            this.cbMarketplace.EditValue = "";
            this.cbMarketplace.Location = new System.Drawing.Point(538, 28);
            this.cbMarketplace.Name = "cbMarketplace";
            this.cbMarketplace.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbMarketplace.Size = new System.Drawing.Size(173, 20);
            this.cbMarketplace.TabIndex = 1;
            this.cbMarketplace.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbMarketplace_QueryPopUp);
            this.cbMarketplace.EditValueChanged += new System.EventHandler(this.cbMarketplace_EditValueChanged);
            // 
            // grpActions
            // 
            this.grpActions.Controls.Add(this.butIntegration);
            this.grpActions.Controls.Add(this.butDelete);
            this.grpActions.Controls.Add(this.butSave);
            this.grpActions.Location = new System.Drawing.Point(1243, 18);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(253, 104);
            this.grpActions.TabIndex = 1;
            this.grpActions.Text = "İşlemler";
            // 
            // butDelete
            // 
            this.butDelete.ImageOptions.Image = global::FenviLin.Properties.Resources.package_delete;
            this.butDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butDelete.Location = new System.Drawing.Point(167, 26);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(75, 73);
            this.butDelete.TabIndex = 4;
            this.butDelete.Text = "Sil";
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butSave
            // 
            this.butSave.ImageOptions.Image = global::FenviLin.Properties.Resources.package_floppy_disk;
            this.butSave.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butSave.Location = new System.Drawing.Point(5, 26);
            this.butSave.Name = "butSave";
            this.butSave.Size = new System.Drawing.Size(75, 73);
            this.butSave.TabIndex = 3;
            this.butSave.Text = "Kaydet";
            this.butSave.Click += new System.EventHandler(this.butSave_Click);
            // 
            // grpStockInfo
            // 
            this.grpStockInfo.Controls.Add(this.lblStockVatRate);
            this.grpStockInfo.Controls.Add(this.txtStockBarcode);
            this.grpStockInfo.Controls.Add(this.lblStockName);
            this.grpStockInfo.Controls.Add(this.txtStockVatRate);
            this.grpStockInfo.Controls.Add(this.txtStockCode);
            this.grpStockInfo.Controls.Add(this.lblStockCode);
            this.grpStockInfo.Controls.Add(this.lblStockBarcode);
            this.grpStockInfo.Controls.Add(this.txtStockName);
            this.grpStockInfo.Location = new System.Drawing.Point(3, 9);
            this.grpStockInfo.Name = "grpStockInfo";
            this.grpStockInfo.Size = new System.Drawing.Size(369, 131);
            this.grpStockInfo.TabIndex = 0;
            this.grpStockInfo.Text = "Stok Bilgileri";
            // 
            // lblStockVatRate
            // 
            this.lblStockVatRate.Location = new System.Drawing.Point(6, 108);
            this.lblStockVatRate.Name = "lblStockVatRate";
            this.lblStockVatRate.Size = new System.Drawing.Size(54, 13);
            this.lblStockVatRate.TabIndex = 8;
            this.lblStockVatRate.Text = "Kdv Oranı :";
            // 
            // txtStockBarcode
            // 
            this.txtStockBarcode.Location = new System.Drawing.Point(97, 26);
            this.txtStockBarcode.Name = "txtStockBarcode";
            this.txtStockBarcode.Properties.ReadOnly = true;
            this.txtStockBarcode.Size = new System.Drawing.Size(261, 20);
            this.txtStockBarcode.TabIndex = 5;
            // 
            // lblStockName
            // 
            this.lblStockName.Location = new System.Drawing.Point(6, 82);
            this.lblStockName.Name = "lblStockName";
            this.lblStockName.Size = new System.Drawing.Size(46, 13);
            this.lblStockName.TabIndex = 4;
            this.lblStockName.Text = "Stok Adı :";
            // 
            // txtStockVatRate
            // 
            this.txtStockVatRate.Location = new System.Drawing.Point(97, 105);
            this.txtStockVatRate.Name = "txtStockVatRate";
            this.txtStockVatRate.Properties.ReadOnly = true;
            this.txtStockVatRate.Size = new System.Drawing.Size(261, 20);
            this.txtStockVatRate.TabIndex = 7;
            // 
            // txtStockCode
            // 
            this.txtStockCode.Location = new System.Drawing.Point(97, 52);
            this.txtStockCode.Name = "txtStockCode";
            this.txtStockCode.Properties.ReadOnly = true;
            this.txtStockCode.Size = new System.Drawing.Size(261, 20);
            this.txtStockCode.TabIndex = 1;
            // 
            // lblStockCode
            // 
            this.lblStockCode.Location = new System.Drawing.Point(6, 55);
            this.lblStockCode.Name = "lblStockCode";
            this.lblStockCode.Size = new System.Drawing.Size(55, 13);
            this.lblStockCode.TabIndex = 2;
            this.lblStockCode.Text = "Stok Kodu :";
            // 
            // lblStockBarcode
            // 
            this.lblStockBarcode.Location = new System.Drawing.Point(6, 29);
            this.lblStockBarcode.Name = "lblStockBarcode";
            this.lblStockBarcode.Size = new System.Drawing.Size(40, 13);
            this.lblStockBarcode.TabIndex = 6;
            this.lblStockBarcode.Text = "Barkod :";
            // 
            // txtStockName
            // 
            this.txtStockName.Location = new System.Drawing.Point(97, 79);
            this.txtStockName.Name = "txtStockName";
            this.txtStockName.Properties.ReadOnly = true;
            this.txtStockName.Size = new System.Drawing.Size(261, 20);
            this.txtStockName.TabIndex = 3;
            // 
            // panelMid
            // 
            this.panelMid.Controls.Add(this.stockTab);
            this.panelMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMid.Location = new System.Drawing.Point(0, 150);
            this.panelMid.Name = "panelMid";
            this.panelMid.Size = new System.Drawing.Size(1508, 564);
            this.panelMid.TabIndex = 1;
            this.panelMid.Text = "sidePanel2";
            // 
            // stockTab
            // 
            this.stockTab.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockTab.Location = new System.Drawing.Point(0, 0);
            this.stockTab.Name = "stockTab";
            this.stockTab.SelectedTabPage = this.IntegrationTabInfo;
            this.stockTab.Size = new System.Drawing.Size(1508, 564);
            this.stockTab.TabIndex = 5;
            this.stockTab.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.IntegrationTabInfo,
            this.stockTabIntegration,
            this.stockTabDescripton,
            this.stockTabImages});
            // 
            // IntegrationTabInfo
            // 
            this.IntegrationTabInfo.Controls.Add(this.grpIntegrationInfo);
            this.IntegrationTabInfo.Controls.Add(this.grpIntegrationRowsInfo);
            this.IntegrationTabInfo.Name = "IntegrationTabInfo";
            this.IntegrationTabInfo.Size = new System.Drawing.Size(1506, 539);
            this.IntegrationTabInfo.Text = "Entegrasyon Bilgileri";
            // 
            // grpIntegrationInfo
            // 
            this.grpIntegrationInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIntegrationInfo.Controls.Add(this.gridIntegration);
            this.grpIntegrationInfo.Location = new System.Drawing.Point(8, 3);
            this.grpIntegrationInfo.Name = "grpIntegrationInfo";
            this.grpIntegrationInfo.Size = new System.Drawing.Size(1487, 370);
            this.grpIntegrationInfo.TabIndex = 2;
            this.grpIntegrationInfo.Text = "Entegrasyon Bilgisi";
            // 
            // gridIntegration
            // 
            this.gridIntegration.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIntegration.Location = new System.Drawing.Point(2, 23);
            this.gridIntegration.MainView = this.gridViewIntegration;
            this.gridIntegration.Name = "gridIntegration";
            this.gridIntegration.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Integration_ApiName_LookUpEdit});
            this.gridIntegration.Size = new System.Drawing.Size(1483, 345);
            this.gridIntegration.TabIndex = 0;
            this.gridIntegration.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIntegration});
            // 
            // gridViewIntegration
            // 
            this.gridViewIntegration.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Integration_ApiName,
            this.Integration_IDStatus,
            this.Integration_StatusMessage});
            this.gridViewIntegration.GridControl = this.gridIntegration;
            this.gridViewIntegration.Name = "gridViewIntegration";
            this.gridViewIntegration.OptionsBehavior.Editable = false;
            this.gridViewIntegration.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewIntegration.OptionsView.ShowGroupPanel = false;
            // 
            // Integration_ApiName
            // 
            this.Integration_ApiName.Caption = "Pazaryeri";
            this.Integration_ApiName.ColumnEdit = this.Integration_ApiName_LookUpEdit;
            this.Integration_ApiName.FieldName = "IDApi";
            this.Integration_ApiName.Name = "Integration_ApiName";
            this.Integration_ApiName.Visible = true;
            this.Integration_ApiName.VisibleIndex = 0;
            // 
            // Integration_ApiName_LookUpEdit
            // 
            this.Integration_ApiName_LookUpEdit.AutoHeight = false;
            this.Integration_ApiName_LookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Integration_ApiName_LookUpEdit.Name = "Integration_ApiName_LookUpEdit";
            // 
            // Integration_IDStatus
            // 
            this.Integration_IDStatus.Caption = "IDDurum";
            this.Integration_IDStatus.FieldName = "IDDurum";
            this.Integration_IDStatus.Name = "Integration_IDStatus";
            // 
            // Integration_StatusMessage
            // 
            this.Integration_StatusMessage.Caption = "Durum";
            this.Integration_StatusMessage.FieldName = "aciklama";
            this.Integration_StatusMessage.Name = "Integration_StatusMessage";
            this.Integration_StatusMessage.Visible = true;
            this.Integration_StatusMessage.VisibleIndex = 1;
            // 
            // grpIntegrationRowsInfo
            // 
            this.grpIntegrationRowsInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grpIntegrationRowsInfo.Controls.Add(this.gridIntegrationRows);
            this.grpIntegrationRowsInfo.Location = new System.Drawing.Point(8, 379);
            this.grpIntegrationRowsInfo.Name = "grpIntegrationRowsInfo";
            this.grpIntegrationRowsInfo.Size = new System.Drawing.Size(1487, 149);
            this.grpIntegrationRowsInfo.TabIndex = 1;
            this.grpIntegrationRowsInfo.Text = "Entegrasyon Log";
            // 
            // gridIntegrationRows
            // 
            this.gridIntegrationRows.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridIntegrationRows.Location = new System.Drawing.Point(2, 23);
            this.gridIntegrationRows.MainView = this.gridViewIntegrationRows;
            this.gridIntegrationRows.Name = "gridIntegrationRows";
            this.gridIntegrationRows.Size = new System.Drawing.Size(1483, 124);
            this.gridIntegrationRows.TabIndex = 0;
            this.gridIntegrationRows.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewIntegrationRows});
            // 
            // gridViewIntegrationRows
            // 
            this.gridViewIntegrationRows.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.IntegrationRows_IDStatus,
            this.IntegrationRows_StatusMessage,
            this.IntegrationRows_Date});
            this.gridViewIntegrationRows.GridControl = this.gridIntegrationRows;
            this.gridViewIntegrationRows.Name = "gridViewIntegrationRows";
            this.gridViewIntegrationRows.OptionsBehavior.Editable = false;
            this.gridViewIntegrationRows.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewIntegrationRows.OptionsView.ShowGroupPanel = false;
            this.gridViewIntegrationRows.CustomDrawEmptyForeground += new DevExpress.XtraGrid.Views.Base.CustomDrawEventHandler(this.gridViewIntegration_CustomDrawEmptyForeground);
            // 
            // IntegrationRows_IDStatus
            // 
            this.IntegrationRows_IDStatus.Caption = "IDDurum";
            this.IntegrationRows_IDStatus.FieldName = "IDDurum";
            this.IntegrationRows_IDStatus.Name = "IntegrationRows_IDStatus";
            // 
            // IntegrationRows_StatusMessage
            // 
            this.IntegrationRows_StatusMessage.Caption = "Durum";
            this.IntegrationRows_StatusMessage.FieldName = "aciklama";
            this.IntegrationRows_StatusMessage.Name = "IntegrationRows_StatusMessage";
            this.IntegrationRows_StatusMessage.Visible = true;
            this.IntegrationRows_StatusMessage.VisibleIndex = 0;
            // 
            // IntegrationRows_Date
            // 
            this.IntegrationRows_Date.Caption = "Tarih";
            this.IntegrationRows_Date.FieldName = "firstdate";
            this.IntegrationRows_Date.Name = "IntegrationRows_Date";
            this.IntegrationRows_Date.Visible = true;
            this.IntegrationRows_Date.VisibleIndex = 1;
            // 
            // stockTabIntegration
            // 
            this.stockTabIntegration.Controls.Add(this.grpVariant);
            this.stockTabIntegration.Controls.Add(this.grpStockQuantity);
            this.stockTabIntegration.Controls.Add(this.grpPriceList);
            this.stockTabIntegration.Controls.Add(this.grpPriceIntegration);
            this.stockTabIntegration.Controls.Add(this.grpStockIntegrationInfos);
            this.stockTabIntegration.Name = "stockTabIntegration";
            this.stockTabIntegration.PageVisible = false;
            this.stockTabIntegration.Size = new System.Drawing.Size(1506, 539);
            this.stockTabIntegration.Text = "Entegrasyon Alanları";
            // 
            // grpVariant
            // 
            this.grpVariant.Controls.Add(this.gridVariant);
            this.grpVariant.Location = new System.Drawing.Point(868, 279);
            this.grpVariant.Name = "grpVariant";
            this.grpVariant.Size = new System.Drawing.Size(629, 257);
            this.grpVariant.TabIndex = 8;
            this.grpVariant.Text = "Varyant";
            // 
            // gridVariant
            // 
            this.gridVariant.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridVariant.Location = new System.Drawing.Point(2, 23);
            this.gridVariant.MainView = this.gridViewVariant;
            this.gridVariant.Name = "gridVariant";
            this.gridVariant.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.Varyant_Color_LookUpEdit,
            this.Varyant_Size_LookUpEdit});
            this.gridVariant.Size = new System.Drawing.Size(625, 232);
            this.gridVariant.TabIndex = 1;
            this.gridVariant.UseEmbeddedNavigator = true;
            this.gridVariant.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewVariant});
            // 
            // gridViewVariant
            // 
            this.gridViewVariant.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.varyant_ID,
            this.varyant_IDBaslik,
            this.varyant_Color,
            this.varyant_Size,
            this.varyant_Barcode,
            this.varyant_Code,
            this.varyant_Quantity,
            this.varyant_Price,
            this.varyant_ImageLink,
            this.varyant_IDApi});
            this.gridViewVariant.GridControl = this.gridVariant;
            this.gridViewVariant.Name = "gridViewVariant";
            this.gridViewVariant.NewItemRowText = "Yeni Ekle";
            this.gridViewVariant.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewVariant.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewVariant.OptionsView.ShowGroupPanel = false;
            // 
            // varyant_ID
            // 
            this.varyant_ID.Caption = "ID";
            this.varyant_ID.FieldName = "ID";
            this.varyant_ID.Name = "varyant_ID";
            // 
            // varyant_IDBaslik
            // 
            this.varyant_IDBaslik.Caption = "IDBaslik";
            this.varyant_IDBaslik.FieldName = "IDBaslik";
            this.varyant_IDBaslik.Name = "varyant_IDBaslik";
            // 
            // varyant_Color
            // 
            this.varyant_Color.Caption = "Renk";
            this.varyant_Color.ColumnEdit = this.Varyant_Color_LookUpEdit;
            this.varyant_Color.FieldName = "Renk";
            this.varyant_Color.Name = "varyant_Color";
            this.varyant_Color.Visible = true;
            this.varyant_Color.VisibleIndex = 0;
            // 
            // Varyant_Color_LookUpEdit
            // 
            this.Varyant_Color_LookUpEdit.AutoHeight = false;
            this.Varyant_Color_LookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Varyant_Color_LookUpEdit.Name = "Varyant_Color_LookUpEdit";
            this.Varyant_Color_LookUpEdit.NullText = "";
            this.Varyant_Color_LookUpEdit.PopupView = this.Varyant_Color_LookView;
            // 
            // Varyant_Color_LookView
            // 
            this.Varyant_Color_LookView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Varyant_Color_LookView.Name = "Varyant_Color_LookView";
            this.Varyant_Color_LookView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Varyant_Color_LookView.OptionsView.ShowGroupPanel = false;
            // 
            // varyant_Size
            // 
            this.varyant_Size.Caption = "Beden/Boyut";
            this.varyant_Size.ColumnEdit = this.Varyant_Size_LookUpEdit;
            this.varyant_Size.FieldName = "Beden";
            this.varyant_Size.Name = "varyant_Size";
            this.varyant_Size.Visible = true;
            this.varyant_Size.VisibleIndex = 1;
            // 
            // Varyant_Size_LookUpEdit
            // 
            this.Varyant_Size_LookUpEdit.AutoHeight = false;
            this.Varyant_Size_LookUpEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.Varyant_Size_LookUpEdit.Name = "Varyant_Size_LookUpEdit";
            this.Varyant_Size_LookUpEdit.NullText = "";
            this.Varyant_Size_LookUpEdit.PopupView = this.Varyant_Size_LookUpView;
            // 
            // Varyant_Size_LookUpView
            // 
            this.Varyant_Size_LookUpView.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.Varyant_Size_LookUpView.Name = "Varyant_Size_LookUpView";
            this.Varyant_Size_LookUpView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Varyant_Size_LookUpView.OptionsView.ShowGroupPanel = false;
            // 
            // varyant_Barcode
            // 
            this.varyant_Barcode.Caption = "Barkod";
            this.varyant_Barcode.FieldName = "Barkod";
            this.varyant_Barcode.Name = "varyant_Barcode";
            this.varyant_Barcode.Visible = true;
            this.varyant_Barcode.VisibleIndex = 2;
            // 
            // varyant_Code
            // 
            this.varyant_Code.Caption = "Ürün Kodu";
            this.varyant_Code.FieldName = "VaryantKodu";
            this.varyant_Code.Name = "varyant_Code";
            this.varyant_Code.Visible = true;
            this.varyant_Code.VisibleIndex = 3;
            // 
            // varyant_Quantity
            // 
            this.varyant_Quantity.Caption = "Miktar";
            this.varyant_Quantity.FieldName = "Miktar";
            this.varyant_Quantity.Name = "varyant_Quantity";
            this.varyant_Quantity.Visible = true;
            this.varyant_Quantity.VisibleIndex = 4;
            // 
            // varyant_Price
            // 
            this.varyant_Price.Caption = "Fiyat";
            this.varyant_Price.FieldName = "Fiyat";
            this.varyant_Price.Name = "varyant_Price";
            this.varyant_Price.Visible = true;
            this.varyant_Price.VisibleIndex = 5;
            // 
            // varyant_ImageLink
            // 
            this.varyant_ImageLink.Caption = "Resim Linki";
            this.varyant_ImageLink.FieldName = "ResimLink";
            this.varyant_ImageLink.Name = "varyant_ImageLink";
            this.varyant_ImageLink.Visible = true;
            this.varyant_ImageLink.VisibleIndex = 6;
            // 
            // varyant_IDApi
            // 
            this.varyant_IDApi.Caption = "IDApi";
            this.varyant_IDApi.FieldName = "IDApi";
            this.varyant_IDApi.Name = "varyant_IDApi";
            // 
            // grpStockQuantity
            // 
            this.grpStockQuantity.Controls.Add(this.gridQuantity);
            this.grpStockQuantity.Location = new System.Drawing.Point(866, 12);
            this.grpStockQuantity.Name = "grpStockQuantity";
            this.grpStockQuantity.Size = new System.Drawing.Size(629, 261);
            this.grpStockQuantity.TabIndex = 7;
            this.grpStockQuantity.Text = "Stok Mizan";
            // 
            // gridQuantity
            // 
            this.gridQuantity.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridQuantity.Location = new System.Drawing.Point(2, 23);
            this.gridQuantity.MainView = this.gridViewQuantity;
            this.gridQuantity.Name = "gridQuantity";
            this.gridQuantity.Size = new System.Drawing.Size(625, 236);
            this.gridQuantity.TabIndex = 1;
            this.gridQuantity.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewQuantity});
            // 
            // gridViewQuantity
            // 
            this.gridViewQuantity.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.quantityGrid_Marka,
            this.quantityGrid_Renk,
            this.quantityGrid_Boyut,
            this.quantityGrid_Kalan});
            this.gridViewQuantity.GridControl = this.gridQuantity;
            this.gridViewQuantity.Name = "gridViewQuantity";
            this.gridViewQuantity.OptionsBehavior.Editable = false;
            this.gridViewQuantity.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewQuantity.OptionsView.ShowGroupPanel = false;
            // 
            // quantityGrid_Marka
            // 
            this.quantityGrid_Marka.Caption = "Marka";
            this.quantityGrid_Marka.FieldName = "Marka_Aciklama";
            this.quantityGrid_Marka.Name = "quantityGrid_Marka";
            this.quantityGrid_Marka.Visible = true;
            this.quantityGrid_Marka.VisibleIndex = 0;
            // 
            // quantityGrid_Renk
            // 
            this.quantityGrid_Renk.Caption = "Renk";
            this.quantityGrid_Renk.FieldName = "Renk_Aciklama";
            this.quantityGrid_Renk.Name = "quantityGrid_Renk";
            this.quantityGrid_Renk.Visible = true;
            this.quantityGrid_Renk.VisibleIndex = 1;
            // 
            // quantityGrid_Boyut
            // 
            this.quantityGrid_Boyut.Caption = "Boyut/Beden";
            this.quantityGrid_Boyut.FieldName = "Boyut_Aciklama";
            this.quantityGrid_Boyut.Name = "quantityGrid_Boyut";
            this.quantityGrid_Boyut.Visible = true;
            this.quantityGrid_Boyut.VisibleIndex = 2;
            // 
            // quantityGrid_Kalan
            // 
            this.quantityGrid_Kalan.Caption = "Kalan Miktar";
            this.quantityGrid_Kalan.FieldName = "Kalan_Adet";
            this.quantityGrid_Kalan.Name = "quantityGrid_Kalan";
            this.quantityGrid_Kalan.Visible = true;
            this.quantityGrid_Kalan.VisibleIndex = 3;
            // 
            // grpPriceList
            // 
            this.grpPriceList.Controls.Add(this.gridPrice);
            this.grpPriceList.Location = new System.Drawing.Point(395, 12);
            this.grpPriceList.Name = "grpPriceList";
            this.grpPriceList.Size = new System.Drawing.Size(465, 261);
            this.grpPriceList.TabIndex = 5;
            this.grpPriceList.Text = "Fiyat Listesi";
            // 
            // gridPrice
            // 
            this.gridPrice.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridPrice.Location = new System.Drawing.Point(2, 23);
            this.gridPrice.MainView = this.gridViewPrice;
            this.gridPrice.Name = "gridPrice";
            this.gridPrice.Size = new System.Drawing.Size(461, 236);
            this.gridPrice.TabIndex = 1;
            this.gridPrice.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPrice});
            // 
            // gridViewPrice
            // 
            this.gridViewPrice.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.priceGrid_Aciklama,
            this.priceGrid_tlfiyat,
            this.priceGrid_tlkdvdahil});
            this.gridViewPrice.GridControl = this.gridPrice;
            this.gridViewPrice.Name = "gridViewPrice";
            this.gridViewPrice.OptionsBehavior.Editable = false;
            this.gridViewPrice.OptionsView.ShowGroupExpandCollapseButtons = false;
            this.gridViewPrice.OptionsView.ShowGroupPanel = false;
            // 
            // priceGrid_Aciklama
            // 
            this.priceGrid_Aciklama.Caption = "Fiyat Grubu";
            this.priceGrid_Aciklama.FieldName = "aciklama";
            this.priceGrid_Aciklama.Name = "priceGrid_Aciklama";
            this.priceGrid_Aciklama.Visible = true;
            this.priceGrid_Aciklama.VisibleIndex = 0;
            // 
            // priceGrid_tlfiyat
            // 
            this.priceGrid_tlfiyat.Caption = "Kdv Hariç Fiyat";
            this.priceGrid_tlfiyat.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.priceGrid_tlfiyat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceGrid_tlfiyat.FieldName = "tlfiyat";
            this.priceGrid_tlfiyat.Name = "priceGrid_tlfiyat";
            this.priceGrid_tlfiyat.Visible = true;
            this.priceGrid_tlfiyat.VisibleIndex = 1;
            // 
            // priceGrid_tlkdvdahil
            // 
            this.priceGrid_tlkdvdahil.Caption = "Kdv Dahil Fiyat";
            this.priceGrid_tlkdvdahil.DisplayFormat.FormatString = "#,#0.00;;\"\"";
            this.priceGrid_tlkdvdahil.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.priceGrid_tlkdvdahil.FieldName = "tlkdvdahil";
            this.priceGrid_tlkdvdahil.Name = "priceGrid_tlkdvdahil";
            this.priceGrid_tlkdvdahil.Visible = true;
            this.priceGrid_tlkdvdahil.VisibleIndex = 2;
            // 
            // grpPriceIntegration
            // 
            this.grpPriceIntegration.Controls.Add(this.txtQuantity);
            this.grpPriceIntegration.Controls.Add(this.lblQuantity);
            this.grpPriceIntegration.Controls.Add(this.txtSalePrice);
            this.grpPriceIntegration.Controls.Add(this.lblSalePrice);
            this.grpPriceIntegration.Controls.Add(this.txtListPrice);
            this.grpPriceIntegration.Controls.Add(this.lblListPrice);
            this.grpPriceIntegration.Location = new System.Drawing.Point(395, 279);
            this.grpPriceIntegration.Name = "grpPriceIntegration";
            this.grpPriceIntegration.Size = new System.Drawing.Size(465, 257);
            this.grpPriceIntegration.TabIndex = 6;
            this.grpPriceIntegration.Text = "Fiyat - Miktar Alanları";
            // 
            // txtQuantity
            // 
            this.txtQuantity.Location = new System.Drawing.Point(78, 90);
            this.txtQuantity.Name = "txtQuantity";
            this.txtQuantity.Size = new System.Drawing.Size(364, 20);
            this.txtQuantity.TabIndex = 31;
            // 
            // lblQuantity
            // 
            this.lblQuantity.Location = new System.Drawing.Point(14, 93);
            this.lblQuantity.Name = "lblQuantity";
            this.lblQuantity.Size = new System.Drawing.Size(36, 13);
            this.lblQuantity.TabIndex = 30;
            this.lblQuantity.Text = "Miktar :";
            // 
            // txtSalePrice
            // 
            this.txtSalePrice.Location = new System.Drawing.Point(78, 64);
            this.txtSalePrice.Name = "txtSalePrice";
            this.txtSalePrice.Size = new System.Drawing.Size(364, 20);
            this.txtSalePrice.TabIndex = 29;
            // 
            // lblSalePrice
            // 
            this.lblSalePrice.Location = new System.Drawing.Point(14, 67);
            this.lblSalePrice.Name = "lblSalePrice";
            this.lblSalePrice.Size = new System.Drawing.Size(59, 13);
            this.lblSalePrice.TabIndex = 28;
            this.lblSalePrice.Text = "Satış Fiyati :";
            this.lblSalePrice.ToolTip = "TSF ürün satış fiyatı";
            // 
            // txtListPrice
            // 
            this.txtListPrice.Location = new System.Drawing.Point(78, 38);
            this.txtListPrice.Name = "txtListPrice";
            this.txtListPrice.Size = new System.Drawing.Size(364, 20);
            this.txtListPrice.TabIndex = 27;
            // 
            // lblListPrice
            // 
            this.lblListPrice.Location = new System.Drawing.Point(14, 41);
            this.lblListPrice.Name = "lblListPrice";
            this.lblListPrice.Size = new System.Drawing.Size(58, 13);
            this.lblListPrice.TabIndex = 26;
            this.lblListPrice.Text = "Liste Fiyati :";
            this.lblListPrice.ToolTip = "Trendyol için Üstü Çizili Fiyat";
            // 
            // grpStockIntegrationInfos
            // 
            this.grpStockIntegrationInfos.Controls.Add(this.chcVariant);
            this.grpStockIntegrationInfos.Controls.Add(this.butAttributeForm);
            this.grpStockIntegrationInfos.Controls.Add(this.lblAttirute);
            this.grpStockIntegrationInfos.Controls.Add(this.butShipmentList);
            this.grpStockIntegrationInfos.Controls.Add(this.cbShipment);
            this.grpStockIntegrationInfos.Controls.Add(this.lblShipment);
            this.grpStockIntegrationInfos.Controls.Add(this.txtWeight);
            this.grpStockIntegrationInfos.Controls.Add(this.lblWeight);
            this.grpStockIntegrationInfos.Controls.Add(this.txtDeliveryTime);
            this.grpStockIntegrationInfos.Controls.Add(this.lblDeliveryTime);
            this.grpStockIntegrationInfos.Controls.Add(this.butReturnList);
            this.grpStockIntegrationInfos.Controls.Add(this.cbReturn);
            this.grpStockIntegrationInfos.Controls.Add(this.lblReturn);
            this.grpStockIntegrationInfos.Controls.Add(this.butAddresstList);
            this.grpStockIntegrationInfos.Controls.Add(this.cbAddress);
            this.grpStockIntegrationInfos.Controls.Add(this.lblAddress);
            this.grpStockIntegrationInfos.Controls.Add(this.butBrandList);
            this.grpStockIntegrationInfos.Controls.Add(this.cbBrand);
            this.grpStockIntegrationInfos.Controls.Add(this.lblBrand);
            this.grpStockIntegrationInfos.Controls.Add(this.butCategoryList);
            this.grpStockIntegrationInfos.Controls.Add(this.cbCategory);
            this.grpStockIntegrationInfos.Controls.Add(this.lblCategory);
            this.grpStockIntegrationInfos.Location = new System.Drawing.Point(11, 12);
            this.grpStockIntegrationInfos.Name = "grpStockIntegrationInfos";
            this.grpStockIntegrationInfos.Size = new System.Drawing.Size(378, 524);
            this.grpStockIntegrationInfos.TabIndex = 2;
            this.grpStockIntegrationInfos.Text = "Entegrasyon Alanları";
            // 
            // chcVariant
            // 
            this.chcVariant.Location = new System.Drawing.Point(105, 87);
            this.chcVariant.Name = "chcVariant";
            this.chcVariant.Properties.Caption = "Varyant ?";
            this.chcVariant.Size = new System.Drawing.Size(75, 20);
            this.chcVariant.TabIndex = 8;
            this.chcVariant.CheckedChanged += new System.EventHandler(this.chcVariant_CheckedChanged);
            // 
            // butAttributeForm
            // 
            this.butAttributeForm.Location = new System.Drawing.Point(105, 137);
            this.butAttributeForm.Name = "butAttributeForm";
            this.butAttributeForm.Size = new System.Drawing.Size(261, 23);
            this.butAttributeForm.TabIndex = 29;
            this.butAttributeForm.Text = "Özellik Ayarla";
            this.butAttributeForm.Click += new System.EventHandler(this.butAttributeForm_Click);
            // 
            // lblAttirute
            // 
            this.lblAttirute.Location = new System.Drawing.Point(14, 142);
            this.lblAttirute.Name = "lblAttirute";
            this.lblAttirute.Size = new System.Drawing.Size(37, 13);
            this.lblAttirute.TabIndex = 27;
            this.lblAttirute.Text = "Özellik :";
            // 
            // butShipmentList
            // 
            this.butShipmentList.Location = new System.Drawing.Point(300, 219);
            this.butShipmentList.Name = "butShipmentList";
            this.butShipmentList.Size = new System.Drawing.Size(66, 23);
            this.butShipmentList.TabIndex = 26;
            this.butShipmentList.Text = "Liste Al";
            this.butShipmentList.Click += new System.EventHandler(this.butShipmentList_Click);
            // 
            // cbShipment
            // 
            this.cbShipment.EditValue = "";
            this.cbShipment.Location = new System.Drawing.Point(105, 221);
            this.cbShipment.Name = "cbShipment";
            this.cbShipment.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbShipment.Properties.NullText = "";
            this.cbShipment.Size = new System.Drawing.Size(189, 20);
            this.cbShipment.TabIndex = 25;
            this.cbShipment.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbShipment_QueryPopUp);
            // 
            // lblShipment
            // 
            this.lblShipment.Location = new System.Drawing.Point(14, 224);
            this.lblShipment.Name = "lblShipment";
            this.lblShipment.Size = new System.Drawing.Size(68, 13);
            this.lblShipment.TabIndex = 24;
            this.lblShipment.Text = "Kargo Adresi :";
            this.lblShipment.ToolTip = "Kargo Adresi";
            // 
            // txtWeight
            // 
            this.txtWeight.Location = new System.Drawing.Point(105, 273);
            this.txtWeight.Name = "txtWeight";
            this.txtWeight.Size = new System.Drawing.Size(261, 20);
            this.txtWeight.TabIndex = 22;
            // 
            // lblWeight
            // 
            this.lblWeight.Location = new System.Drawing.Point(14, 277);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(27, 13);
            this.lblWeight.TabIndex = 23;
            this.lblWeight.Text = "Desi :";
            this.lblWeight.ToolTip = "Ürün ağırlığı boyutu vs.";
            // 
            // txtDeliveryTime
            // 
            this.txtDeliveryTime.Location = new System.Drawing.Point(105, 247);
            this.txtDeliveryTime.Name = "txtDeliveryTime";
            this.txtDeliveryTime.Size = new System.Drawing.Size(261, 20);
            this.txtDeliveryTime.TabIndex = 3;
            // 
            // lblDeliveryTime
            // 
            this.lblDeliveryTime.Location = new System.Drawing.Point(14, 251);
            this.lblDeliveryTime.Name = "lblDeliveryTime";
            this.lblDeliveryTime.Size = new System.Drawing.Size(29, 13);
            this.lblDeliveryTime.TabIndex = 21;
            this.lblDeliveryTime.Text = "Süre :";
            this.lblDeliveryTime.ToolTip = "Sevkiyat Süresi";
            // 
            // butReturnList
            // 
            this.butReturnList.Location = new System.Drawing.Point(300, 193);
            this.butReturnList.Name = "butReturnList";
            this.butReturnList.Size = new System.Drawing.Size(66, 23);
            this.butReturnList.TabIndex = 20;
            this.butReturnList.Text = "Liste Al";
            this.butReturnList.Click += new System.EventHandler(this.butReturnList_Click);
            // 
            // cbReturn
            // 
            this.cbReturn.EditValue = "";
            this.cbReturn.Location = new System.Drawing.Point(105, 195);
            this.cbReturn.Name = "cbReturn";
            this.cbReturn.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbReturn.Properties.NullText = "";
            this.cbReturn.Size = new System.Drawing.Size(189, 20);
            this.cbReturn.TabIndex = 19;
            this.cbReturn.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbReturn_QueryPopUp);
            // 
            // lblReturn
            // 
            this.lblReturn.Location = new System.Drawing.Point(14, 198);
            this.lblReturn.Name = "lblReturn";
            this.lblReturn.Size = new System.Drawing.Size(62, 13);
            this.lblReturn.TabIndex = 18;
            this.lblReturn.Text = "İade Adresi :";
            this.lblReturn.ToolTip = "İade Adresi";
            // 
            // butAddresstList
            // 
            this.butAddresstList.Location = new System.Drawing.Point(300, 166);
            this.butAddresstList.Name = "butAddresstList";
            this.butAddresstList.Size = new System.Drawing.Size(66, 23);
            this.butAddresstList.TabIndex = 17;
            this.butAddresstList.Text = "Liste Al";
            this.butAddresstList.Click += new System.EventHandler(this.butAddresstList_Click);
            // 
            // cbAddress
            // 
            this.cbAddress.EditValue = "";
            this.cbAddress.Location = new System.Drawing.Point(105, 168);
            this.cbAddress.Name = "cbAddress";
            this.cbAddress.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbAddress.Properties.NullText = "";
            this.cbAddress.Size = new System.Drawing.Size(189, 20);
            this.cbAddress.TabIndex = 16;
            this.cbAddress.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbAddress_QueryPopUp);
            // 
            // lblAddress
            // 
            this.lblAddress.Location = new System.Drawing.Point(14, 171);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(85, 13);
            this.lblAddress.TabIndex = 15;
            this.lblAddress.Text = "Gönderim Adresi :";
            this.lblAddress.ToolTip = "Gönderim Adresi";
            // 
            // butBrandList
            // 
            this.butBrandList.Location = new System.Drawing.Point(300, 59);
            this.butBrandList.Name = "butBrandList";
            this.butBrandList.Size = new System.Drawing.Size(66, 23);
            this.butBrandList.TabIndex = 14;
            this.butBrandList.Text = "Liste Al";
            this.butBrandList.Click += new System.EventHandler(this.butBrandList_Click);
            // 
            // cbBrand
            // 
            this.cbBrand.EditValue = "";
            this.cbBrand.Location = new System.Drawing.Point(105, 61);
            this.cbBrand.Name = "cbBrand";
            this.cbBrand.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbBrand.Properties.NullText = "";
            this.cbBrand.Size = new System.Drawing.Size(189, 20);
            this.cbBrand.TabIndex = 13;
            this.cbBrand.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbBrand_QueryPopUp);
            // 
            // lblBrand
            // 
            this.lblBrand.Location = new System.Drawing.Point(14, 64);
            this.lblBrand.Name = "lblBrand";
            this.lblBrand.Size = new System.Drawing.Size(36, 13);
            this.lblBrand.TabIndex = 12;
            this.lblBrand.Text = "Marka :";
            // 
            // butCategoryList
            // 
            this.butCategoryList.Location = new System.Drawing.Point(300, 33);
            this.butCategoryList.Name = "butCategoryList";
            this.butCategoryList.Size = new System.Drawing.Size(66, 23);
            this.butCategoryList.TabIndex = 11;
            this.butCategoryList.Text = "Liste Al";
            this.butCategoryList.Click += new System.EventHandler(this.butCategoryList_Click);
            // 
            // cbCategory
            // 
            this.cbCategory.EditValue = "";
            this.cbCategory.Location = new System.Drawing.Point(105, 35);
            this.cbCategory.Name = "cbCategory";
            this.cbCategory.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbCategory.Properties.NullText = "";
            this.cbCategory.Size = new System.Drawing.Size(189, 20);
            this.cbCategory.TabIndex = 10;
            this.cbCategory.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.cbCategory_QueryPopUp);
            // 
            // lblCategory
            // 
            this.lblCategory.Location = new System.Drawing.Point(14, 38);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(47, 13);
            this.lblCategory.TabIndex = 9;
            this.lblCategory.Text = "Kategori :";
            // 
            // stockTabDescripton
            // 
            this.stockTabDescripton.Controls.Add(this.rchDescription);
            this.stockTabDescripton.Name = "stockTabDescripton";
            this.stockTabDescripton.PageVisible = false;
            this.stockTabDescripton.Size = new System.Drawing.Size(1506, 539);
            this.stockTabDescripton.Text = "Açıklama";
            // 
            // rchDescription
            // 
            this.rchDescription.Location = new System.Drawing.Point(11, 12);
            this.rchDescription.Name = "rchDescription";
            this.rchDescription.Size = new System.Drawing.Size(1484, 524);
            this.rchDescription.TabIndex = 0;
            this.rchDescription.Text = "Test";
            // 
            // stockTabImages
            // 
            this.stockTabImages.Name = "stockTabImages";
            this.stockTabImages.PageVisible = false;
            this.stockTabImages.Size = new System.Drawing.Size(1506, 539);
            this.stockTabImages.Text = "Fotoğraf";
            // 
            // butIntegration
            // 
            this.butIntegration.ImageOptions.Image = global::FenviLin.Properties.Resources.package_preferences;
            this.butIntegration.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butIntegration.Location = new System.Drawing.Point(86, 26);
            this.butIntegration.Name = "butIntegration";
            this.butIntegration.Size = new System.Drawing.Size(75, 73);
            this.butIntegration.TabIndex = 5;
            this.butIntegration.Text = "Entegre";
            this.butIntegration.Click += new System.EventHandler(this.butIntegration_Click);
            // 
            // frmStockDetails
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1508, 714);
            this.Controls.Add(this.panelMid);
            this.Controls.Add(this.panelTop);
            this.Name = "frmStockDetails";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmStockDetails";
            this.Shown += new System.EventHandler(this.frmStockDetails_Shown);
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbMarketplace.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).EndInit();
            this.grpActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpStockInfo)).EndInit();
            this.grpStockInfo.ResumeLayout(false);
            this.grpStockInfo.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockBarcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockVatRate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStockName.Properties)).EndInit();
            this.panelMid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.stockTab)).EndInit();
            this.stockTab.ResumeLayout(false);
            this.IntegrationTabInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpIntegrationInfo)).EndInit();
            this.grpIntegrationInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIntegration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIntegration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Integration_ApiName_LookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpIntegrationRowsInfo)).EndInit();
            this.grpIntegrationRowsInfo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridIntegrationRows)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewIntegrationRows)).EndInit();
            this.stockTabIntegration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpVariant)).EndInit();
            this.grpVariant.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridVariant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewVariant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Varyant_Color_LookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Varyant_Color_LookView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Varyant_Size_LookUpEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Varyant_Size_LookUpView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockQuantity)).EndInit();
            this.grpStockQuantity.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPriceList)).EndInit();
            this.grpPriceList.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPrice)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpPriceIntegration)).EndInit();
            this.grpPriceIntegration.ResumeLayout(false);
            this.grpPriceIntegration.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtQuantity.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalePrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListPrice.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockIntegrationInfos)).EndInit();
            this.grpStockIntegrationInfos.ResumeLayout(false);
            this.grpStockIntegrationInfos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chcVariant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbShipment.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtWeight.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDeliveryTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbReturn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbAddress.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbBrand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cbCategory.Properties)).EndInit();
            this.stockTabDescripton.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.behaviorManager1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SidePanel panelTop;
        private DevExpress.XtraEditors.SidePanel panelMid;
        private DevExpress.XtraEditors.GroupControl grpStockInfo;
        private DevExpress.XtraEditors.TextEdit txtStockName;
        private DevExpress.XtraEditors.LabelControl lblStockName;
        private DevExpress.XtraEditors.TextEdit txtStockCode;
        private DevExpress.XtraEditors.LabelControl lblStockCode;
        private DevExpress.XtraEditors.LabelControl lblStockVatRate;
        private DevExpress.XtraEditors.TextEdit txtStockBarcode;
        private DevExpress.XtraEditors.TextEdit txtStockVatRate;
        private DevExpress.XtraEditors.LabelControl lblStockBarcode;
        private DevExpress.XtraEditors.LookUpEdit cbMarketplace;
        private DevExpress.XtraEditors.GroupControl grpIntegrationRowsInfo;
        private DevExpress.XtraGrid.GridControl gridIntegrationRows;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIntegrationRows;
        private DevExpress.XtraEditors.GroupControl grpStockIntegrationInfos;
        private DevExpress.XtraEditors.SimpleButton butBrandList;
        private DevExpress.XtraEditors.LookUpEdit cbBrand;
        private DevExpress.XtraEditors.LabelControl lblBrand;
        private DevExpress.XtraEditors.SimpleButton butCategoryList;
        private DevExpress.XtraEditors.LookUpEdit cbCategory;
        private DevExpress.XtraEditors.LabelControl lblCategory;
        private DevExpress.XtraEditors.SimpleButton butAttributeForm;
        private DevExpress.XtraEditors.LabelControl lblAttirute;
        private DevExpress.XtraEditors.SimpleButton butShipmentList;
        private DevExpress.XtraEditors.LookUpEdit cbShipment;
        private DevExpress.XtraEditors.LabelControl lblShipment;
        private DevExpress.XtraEditors.TextEdit txtWeight;
        private DevExpress.XtraEditors.LabelControl lblWeight;
        private DevExpress.XtraEditors.TextEdit txtDeliveryTime;
        private DevExpress.XtraEditors.LabelControl lblDeliveryTime;
        private DevExpress.XtraEditors.SimpleButton butReturnList;
        private DevExpress.XtraEditors.LookUpEdit cbReturn;
        private DevExpress.XtraEditors.LabelControl lblReturn;
        private DevExpress.XtraEditors.SimpleButton butAddresstList;
        private DevExpress.XtraEditors.LookUpEdit cbAddress;
        private DevExpress.XtraEditors.LabelControl lblAddress;
        private DevExpress.XtraTab.XtraTabControl stockTab;
        private DevExpress.XtraTab.XtraTabPage IntegrationTabInfo;
        private DevExpress.XtraTab.XtraTabPage stockTabIntegration;
        private DevExpress.XtraTab.XtraTabPage stockTabDescripton;
        private DevExpress.XtraRichEdit.RichEditControl rchDescription;
        private DevExpress.XtraTab.XtraTabPage stockTabImages;
        private DevExpress.XtraEditors.GroupControl grpPriceList;
        private DevExpress.XtraGrid.GridControl gridPrice;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPrice;
        private DevExpress.XtraEditors.GroupControl grpPriceIntegration;
        private DevExpress.XtraEditors.TextEdit txtQuantity;
        private DevExpress.XtraEditors.LabelControl lblQuantity;
        private DevExpress.XtraEditors.TextEdit txtSalePrice;
        private DevExpress.XtraEditors.LabelControl lblSalePrice;
        private DevExpress.XtraEditors.TextEdit txtListPrice;
        private DevExpress.XtraEditors.LabelControl lblListPrice;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.SimpleButton butSave;
        private DevExpress.XtraGrid.Columns.GridColumn priceGrid_Aciklama;
        private DevExpress.XtraGrid.Columns.GridColumn priceGrid_tlfiyat;
        private DevExpress.XtraGrid.Columns.GridColumn priceGrid_tlkdvdahil;
        private DevExpress.XtraEditors.GroupControl grpStockQuantity;
        private DevExpress.XtraGrid.GridControl gridQuantity;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn quantityGrid_Marka;
        private DevExpress.XtraGrid.Columns.GridColumn quantityGrid_Renk;
        private DevExpress.XtraGrid.Columns.GridColumn quantityGrid_Boyut;
        private DevExpress.XtraGrid.Columns.GridColumn quantityGrid_Kalan;
        private DevExpress.XtraEditors.GroupControl grpVariant;
        private DevExpress.XtraGrid.GridControl gridVariant;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewVariant;
        private DevExpress.XtraEditors.CheckEdit chcVariant;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_Color;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_ID;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_IDBaslik;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_Size;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_Barcode;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_Code;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_Quantity;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_ImageLink;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_Price;
        private DevExpress.XtraGrid.Columns.GridColumn varyant_IDApi;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Varyant_Color_LookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView Varyant_Color_LookView;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit Varyant_Size_LookUpEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView Varyant_Size_LookUpView;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager1;
        private DevExpress.XtraEditors.LabelControl lblMarkerplace;
        private DevExpress.XtraEditors.GroupControl grpIntegrationInfo;
        private DevExpress.XtraGrid.GridControl gridIntegration;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewIntegration;
        private DevExpress.XtraGrid.Columns.GridColumn Integration_ApiName;
        private DevExpress.XtraGrid.Columns.GridColumn Integration_IDStatus;
        private DevExpress.XtraGrid.Columns.GridColumn Integration_StatusMessage;
        private DevExpress.XtraGrid.Columns.GridColumn IntegrationRows_IDStatus;
        private DevExpress.XtraGrid.Columns.GridColumn IntegrationRows_StatusMessage;
        private DevExpress.XtraGrid.Columns.GridColumn IntegrationRows_Date;
        private DevExpress.XtraEditors.SimpleButton butDelete;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit Integration_ApiName_LookUpEdit;
        private DevExpress.XtraEditors.SimpleButton butIntegration;
    }
}
