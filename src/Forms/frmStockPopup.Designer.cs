namespace FenviLin.Forms
{
    partial class frmStockPopup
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
            this.stockPopUp = new DevExpress.XtraTab.XtraTabControl();
            this.CategoryTab = new DevExpress.XtraTab.XtraTabPage();
            this.butGetCategories = new DevExpress.XtraEditors.SimpleButton();
            this.gridCategory = new DevExpress.XtraGrid.GridControl();
            this.gridViewCategory = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Category_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Category_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BrandTab = new DevExpress.XtraTab.XtraTabPage();
            this.butBrandSearch = new DevExpress.XtraEditors.SimpleButton();
            this.txtBrandSearch = new DevExpress.XtraEditors.TextEdit();
            this.gridBrand = new DevExpress.XtraGrid.GridControl();
            this.gridViewBrand = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Brand_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Brand_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AttributeTab = new DevExpress.XtraTab.XtraTabPage();
            this.butAttributeSave = new DevExpress.XtraEditors.SimpleButton();
            this.gridAttribute = new DevExpress.XtraGrid.GridControl();
            this.gridViewAttribute = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Attribute_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Attribute_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Required = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Attribute_Sub = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lkGridAttribute = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.butAttributeSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ShipmentTab = new DevExpress.XtraTab.XtraTabPage();
            this.butAdressList = new DevExpress.XtraEditors.SimpleButton();
            this.gridAdress = new DevExpress.XtraGrid.GridControl();
            this.gridViewAdress = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Address_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Address_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ReturnTab = new DevExpress.XtraTab.XtraTabPage();
            this.butReturnList = new DevExpress.XtraEditors.SimpleButton();
            this.gridReturn = new DevExpress.XtraGrid.GridControl();
            this.gridViewReturn = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Return_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Return_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CargoTab = new DevExpress.XtraTab.XtraTabPage();
            this.butCargoList = new DevExpress.XtraEditors.SimpleButton();
            this.gridCargo = new DevExpress.XtraGrid.GridControl();
            this.gridViewCargo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Cargo_ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cargo_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.stockPopUp)).BeginInit();
            this.stockPopUp.SuspendLayout();
            this.CategoryTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCategory)).BeginInit();
            this.BrandTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandSearch.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBrand)).BeginInit();
            this.AttributeTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttribute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkGridAttribute)).BeginInit();
            this.ShipmentTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridAdress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdress)).BeginInit();
            this.ReturnTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridReturn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReturn)).BeginInit();
            this.CargoTab.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridCargo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCargo)).BeginInit();
            this.SuspendLayout();
            // 
            // stockPopUp
            // 
            this.stockPopUp.Dock = System.Windows.Forms.DockStyle.Fill;
            this.stockPopUp.Location = new System.Drawing.Point(0, 0);
            this.stockPopUp.Name = "stockPopUp";
            this.stockPopUp.SelectedTabPage = this.CategoryTab;
            this.stockPopUp.Size = new System.Drawing.Size(733, 594);
            this.stockPopUp.TabIndex = 0;
            this.stockPopUp.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.CategoryTab,
            this.BrandTab,
            this.AttributeTab,
            this.ShipmentTab,
            this.ReturnTab,
            this.CargoTab});
            // 
            // CategoryTab
            // 
            this.CategoryTab.Controls.Add(this.butGetCategories);
            this.CategoryTab.Controls.Add(this.gridCategory);
            this.CategoryTab.Name = "CategoryTab";
            this.CategoryTab.PageVisible = false;
            this.CategoryTab.Size = new System.Drawing.Size(731, 569);
            this.CategoryTab.Text = "Kategori";
            // 
            // butGetCategories
            // 
            this.butGetCategories.Location = new System.Drawing.Point(3, 3);
            this.butGetCategories.Name = "butGetCategories";
            this.butGetCategories.Size = new System.Drawing.Size(725, 36);
            this.butGetCategories.TabIndex = 3;
            this.butGetCategories.Text = "Kategori Listesini Al";
            this.butGetCategories.Click += new System.EventHandler(this.butGetCategories_Click);
            // 
            // gridCategory
            // 
            this.gridCategory.Location = new System.Drawing.Point(0, 45);
            this.gridCategory.MainView = this.gridViewCategory;
            this.gridCategory.Name = "gridCategory";
            this.gridCategory.Size = new System.Drawing.Size(731, 524);
            this.gridCategory.TabIndex = 2;
            this.gridCategory.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCategory});
            // 
            // gridViewCategory
            // 
            this.gridViewCategory.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Category_ID,
            this.Category_Name});
            this.gridViewCategory.GridControl = this.gridCategory;
            this.gridViewCategory.Name = "gridViewCategory";
            this.gridViewCategory.OptionsBehavior.Editable = false;
            this.gridViewCategory.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewCategory.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCategory_RowClick);
            // 
            // Category_ID
            // 
            this.Category_ID.Caption = "ID";
            this.Category_ID.FieldName = "ID";
            this.Category_ID.Name = "Category_ID";
            // 
            // Category_Name
            // 
            this.Category_Name.Caption = "Kategori Adı";
            this.Category_Name.FieldName = "Name";
            this.Category_Name.Name = "Category_Name";
            this.Category_Name.Visible = true;
            this.Category_Name.VisibleIndex = 0;
            // 
            // BrandTab
            // 
            this.BrandTab.Controls.Add(this.butBrandSearch);
            this.BrandTab.Controls.Add(this.txtBrandSearch);
            this.BrandTab.Controls.Add(this.gridBrand);
            this.BrandTab.Name = "BrandTab";
            this.BrandTab.PageVisible = false;
            this.BrandTab.Size = new System.Drawing.Size(731, 569);
            this.BrandTab.Text = "Marka";
            // 
            // butBrandSearch
            // 
            this.butBrandSearch.Location = new System.Drawing.Point(597, 18);
            this.butBrandSearch.Name = "butBrandSearch";
            this.butBrandSearch.Size = new System.Drawing.Size(131, 23);
            this.butBrandSearch.TabIndex = 5;
            this.butBrandSearch.Text = "Ara";
            this.butBrandSearch.Click += new System.EventHandler(this.butBrandSearch_Click);
            // 
            // txtBrandSearch
            // 
            this.txtBrandSearch.Location = new System.Drawing.Point(3, 20);
            this.txtBrandSearch.Name = "txtBrandSearch";
            this.txtBrandSearch.Size = new System.Drawing.Size(588, 20);
            this.txtBrandSearch.TabIndex = 4;
            // 
            // gridBrand
            // 
            this.gridBrand.Location = new System.Drawing.Point(0, 45);
            this.gridBrand.MainView = this.gridViewBrand;
            this.gridBrand.Name = "gridBrand";
            this.gridBrand.Size = new System.Drawing.Size(731, 524);
            this.gridBrand.TabIndex = 3;
            this.gridBrand.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewBrand});
            // 
            // gridViewBrand
            // 
            this.gridViewBrand.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Brand_ID,
            this.Brand_Name});
            this.gridViewBrand.GridControl = this.gridBrand;
            this.gridViewBrand.Name = "gridViewBrand";
            this.gridViewBrand.OptionsBehavior.Editable = false;
            this.gridViewBrand.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewBrand.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewBrand_RowClick);
            // 
            // Brand_ID
            // 
            this.Brand_ID.Caption = "ID";
            this.Brand_ID.FieldName = "ID";
            this.Brand_ID.Name = "Brand_ID";
            // 
            // Brand_Name
            // 
            this.Brand_Name.Caption = "Marka Adı";
            this.Brand_Name.FieldName = "Name";
            this.Brand_Name.Name = "Brand_Name";
            this.Brand_Name.Visible = true;
            this.Brand_Name.VisibleIndex = 0;
            // 
            // AttributeTab
            // 
            this.AttributeTab.Controls.Add(this.butAttributeSave);
            this.AttributeTab.Controls.Add(this.gridAttribute);
            this.AttributeTab.Controls.Add(this.butAttributeSearch);
            this.AttributeTab.Name = "AttributeTab";
            this.AttributeTab.PageVisible = false;
            this.AttributeTab.Size = new System.Drawing.Size(731, 569);
            this.AttributeTab.Text = "Özellikler";
            // 
            // butAttributeSave
            // 
            this.butAttributeSave.Location = new System.Drawing.Point(169, 3);
            this.butAttributeSave.Name = "butAttributeSave";
            this.butAttributeSave.Size = new System.Drawing.Size(160, 36);
            this.butAttributeSave.TabIndex = 8;
            this.butAttributeSave.Text = "Kaydet";
            // 
            // gridAttribute
            // 
            this.gridAttribute.Location = new System.Drawing.Point(1, 45);
            this.gridAttribute.MainView = this.gridViewAttribute;
            this.gridAttribute.Name = "gridAttribute";
            this.gridAttribute.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.lkGridAttribute});
            this.gridAttribute.Size = new System.Drawing.Size(731, 524);
            this.gridAttribute.TabIndex = 7;
            this.gridAttribute.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAttribute});
            // 
            // gridViewAttribute
            // 
            this.gridViewAttribute.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Attribute_ID,
            this.Attribute_Name,
            this.Required,
            this.Attribute_Sub});
            this.gridViewAttribute.GridControl = this.gridAttribute;
            this.gridViewAttribute.Name = "gridViewAttribute";
            this.gridViewAttribute.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAttribute.ShownEditor += new System.EventHandler(this.gridViewAttribute_ShownEditor);
            // 
            // Attribute_ID
            // 
            this.Attribute_ID.Caption = "ID";
            this.Attribute_ID.FieldName = "ID";
            this.Attribute_ID.Name = "Attribute_ID";
            // 
            // Attribute_Name
            // 
            this.Attribute_Name.Caption = "Özellik";
            this.Attribute_Name.FieldName = "Name";
            this.Attribute_Name.Name = "Attribute_Name";
            this.Attribute_Name.Visible = true;
            this.Attribute_Name.VisibleIndex = 0;
            // 
            // Required
            // 
            this.Required.Caption = "Zorunlu mu ?";
            this.Required.FieldName = "Required";
            this.Required.Name = "Required";
            this.Required.Visible = true;
            this.Required.VisibleIndex = 1;
            // 
            // Attribute_Sub
            // 
            this.Attribute_Sub.Caption = "Özellik Değeri";
            this.Attribute_Sub.ColumnEdit = this.lkGridAttribute;
            this.Attribute_Sub.FieldName = "InnerID";
            this.Attribute_Sub.Name = "Attribute_Sub";
            this.Attribute_Sub.Visible = true;
            this.Attribute_Sub.VisibleIndex = 2;
            // 
            // lkGridAttribute
            // 
            this.lkGridAttribute.AutoHeight = false;
            this.lkGridAttribute.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkGridAttribute.Name = "lkGridAttribute";
            this.lkGridAttribute.NullText = "";
            // 
            // butAttributeSearch
            // 
            this.butAttributeSearch.Location = new System.Drawing.Point(3, 3);
            this.butAttributeSearch.Name = "butAttributeSearch";
            this.butAttributeSearch.Size = new System.Drawing.Size(160, 36);
            this.butAttributeSearch.TabIndex = 4;
            this.butAttributeSearch.Text = "Liste Al";
            this.butAttributeSearch.Click += new System.EventHandler(this.butAttributeSearch_Click);
            // 
            // ShipmentTab
            // 
            this.ShipmentTab.Controls.Add(this.butAdressList);
            this.ShipmentTab.Controls.Add(this.gridAdress);
            this.ShipmentTab.Name = "ShipmentTab";
            this.ShipmentTab.PageVisible = false;
            this.ShipmentTab.Size = new System.Drawing.Size(731, 569);
            this.ShipmentTab.Text = "Gönderim Adresleri";
            // 
            // butAdressList
            // 
            this.butAdressList.Location = new System.Drawing.Point(3, 3);
            this.butAdressList.Name = "butAdressList";
            this.butAdressList.Size = new System.Drawing.Size(725, 36);
            this.butAdressList.TabIndex = 5;
            this.butAdressList.Text = "Gönderim Adresi Listesini Al";
            this.butAdressList.Click += new System.EventHandler(this.butAdressList_Click);
            // 
            // gridAdress
            // 
            this.gridAdress.Location = new System.Drawing.Point(0, 45);
            this.gridAdress.MainView = this.gridViewAdress;
            this.gridAdress.Name = "gridAdress";
            this.gridAdress.Size = new System.Drawing.Size(731, 524);
            this.gridAdress.TabIndex = 4;
            this.gridAdress.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAdress});
            // 
            // gridViewAdress
            // 
            this.gridViewAdress.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Address_ID,
            this.Address_Name});
            this.gridViewAdress.GridControl = this.gridAdress;
            this.gridViewAdress.Name = "gridViewAdress";
            this.gridViewAdress.OptionsBehavior.Editable = false;
            this.gridViewAdress.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewAdress.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewAdress_RowClick);
            // 
            // Address_ID
            // 
            this.Address_ID.Caption = "ID";
            this.Address_ID.FieldName = "ID";
            this.Address_ID.Name = "Address_ID";
            // 
            // Address_Name
            // 
            this.Address_Name.Caption = "Adres";
            this.Address_Name.FieldName = "Name";
            this.Address_Name.Name = "Address_Name";
            this.Address_Name.Visible = true;
            this.Address_Name.VisibleIndex = 0;
            // 
            // ReturnTab
            // 
            this.ReturnTab.Controls.Add(this.butReturnList);
            this.ReturnTab.Controls.Add(this.gridReturn);
            this.ReturnTab.Name = "ReturnTab";
            this.ReturnTab.PageVisible = false;
            this.ReturnTab.Size = new System.Drawing.Size(731, 569);
            this.ReturnTab.Text = "İade Adresleri";
            // 
            // butReturnList
            // 
            this.butReturnList.Location = new System.Drawing.Point(3, 3);
            this.butReturnList.Name = "butReturnList";
            this.butReturnList.Size = new System.Drawing.Size(725, 36);
            this.butReturnList.TabIndex = 7;
            this.butReturnList.Text = "İade Adresi Listesini Al";
            this.butReturnList.Click += new System.EventHandler(this.butReturnList_Click);
            // 
            // gridReturn
            // 
            this.gridReturn.Location = new System.Drawing.Point(0, 45);
            this.gridReturn.MainView = this.gridViewReturn;
            this.gridReturn.Name = "gridReturn";
            this.gridReturn.Size = new System.Drawing.Size(731, 524);
            this.gridReturn.TabIndex = 6;
            this.gridReturn.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewReturn});
            // 
            // gridViewReturn
            // 
            this.gridViewReturn.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Return_ID,
            this.Return_Name});
            this.gridViewReturn.GridControl = this.gridReturn;
            this.gridViewReturn.Name = "gridViewReturn";
            this.gridViewReturn.OptionsBehavior.Editable = false;
            this.gridViewReturn.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewReturn.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewReturn_RowClick);
            // 
            // Return_ID
            // 
            this.Return_ID.Caption = "ID";
            this.Return_ID.FieldName = "ID";
            this.Return_ID.Name = "Return_ID";
            // 
            // Return_Name
            // 
            this.Return_Name.Caption = "Adres";
            this.Return_Name.FieldName = "Name";
            this.Return_Name.Name = "Return_Name";
            this.Return_Name.Visible = true;
            this.Return_Name.VisibleIndex = 0;
            // 
            // CargoTab
            // 
            this.CargoTab.Controls.Add(this.butCargoList);
            this.CargoTab.Controls.Add(this.gridCargo);
            this.CargoTab.Name = "CargoTab";
            this.CargoTab.PageVisible = false;
            this.CargoTab.Size = new System.Drawing.Size(731, 569);
            this.CargoTab.Text = "Kargo";
            // 
            // butCargoList
            // 
            this.butCargoList.Location = new System.Drawing.Point(3, 3);
            this.butCargoList.Name = "butCargoList";
            this.butCargoList.Size = new System.Drawing.Size(725, 36);
            this.butCargoList.TabIndex = 7;
            this.butCargoList.Text = "Kargo Listesini Al";
            this.butCargoList.Click += new System.EventHandler(this.butCargoList_Click);
            // 
            // gridCargo
            // 
            this.gridCargo.Location = new System.Drawing.Point(0, 45);
            this.gridCargo.MainView = this.gridViewCargo;
            this.gridCargo.Name = "gridCargo";
            this.gridCargo.Size = new System.Drawing.Size(731, 524);
            this.gridCargo.TabIndex = 6;
            this.gridCargo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCargo});
            // 
            // gridViewCargo
            // 
            this.gridViewCargo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Cargo_ID,
            this.Cargo_Name});
            this.gridViewCargo.GridControl = this.gridCargo;
            this.gridViewCargo.Name = "gridViewCargo";
            this.gridViewCargo.OptionsBehavior.Editable = false;
            this.gridViewCargo.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewCargo.RowClick += new DevExpress.XtraGrid.Views.Grid.RowClickEventHandler(this.gridViewCargo_RowClick);
            // 
            // Cargo_ID
            // 
            this.Cargo_ID.Caption = "ID";
            this.Cargo_ID.FieldName = "ID";
            this.Cargo_ID.Name = "Cargo_ID";
            // 
            // Cargo_Name
            // 
            this.Cargo_Name.Caption = "Kargo Adı";
            this.Cargo_Name.FieldName = "Name";
            this.Cargo_Name.Name = "Cargo_Name";
            this.Cargo_Name.Visible = true;
            this.Cargo_Name.VisibleIndex = 0;
            // 
            // frmStockPopup
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(733, 594);
            this.Controls.Add(this.stockPopUp);
            this.Name = "frmStockPopup";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmStockPopup";
            this.Shown += new System.EventHandler(this.frmStockPopup_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.stockPopUp)).EndInit();
            this.stockPopUp.ResumeLayout(false);
            this.CategoryTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCategory)).EndInit();
            this.BrandTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtBrandSearch.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridBrand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewBrand)).EndInit();
            this.AttributeTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAttribute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkGridAttribute)).EndInit();
            this.ShipmentTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridAdress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAdress)).EndInit();
            this.ReturnTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridReturn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewReturn)).EndInit();
            this.CargoTab.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridCargo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCargo)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl stockPopUp;
        private DevExpress.XtraTab.XtraTabPage CategoryTab;
        private DevExpress.XtraTab.XtraTabPage BrandTab;
        private DevExpress.XtraTab.XtraTabPage AttributeTab;
        private DevExpress.XtraTab.XtraTabPage ShipmentTab;
        private DevExpress.XtraTab.XtraTabPage ReturnTab;
        private DevExpress.XtraTab.XtraTabPage CargoTab;
        private DevExpress.XtraGrid.GridControl gridCategory;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCategory;
        private DevExpress.XtraEditors.SimpleButton butGetCategories;
        private DevExpress.XtraGrid.Columns.GridColumn Category_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Category_Name;
        private DevExpress.XtraEditors.SimpleButton butBrandSearch;
        private DevExpress.XtraEditors.TextEdit txtBrandSearch;
        private DevExpress.XtraGrid.GridControl gridBrand;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewBrand;
        private DevExpress.XtraGrid.Columns.GridColumn Brand_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Brand_Name;
        private DevExpress.XtraEditors.SimpleButton butAttributeSearch;
        private DevExpress.XtraGrid.GridControl gridAttribute;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAttribute;
        private DevExpress.XtraGrid.Columns.GridColumn Attribute_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Attribute_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Required;
        private DevExpress.XtraEditors.SimpleButton butAdressList;
        private DevExpress.XtraGrid.GridControl gridAdress;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAdress;
        private DevExpress.XtraGrid.Columns.GridColumn Address_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Address_Name;
        private DevExpress.XtraEditors.SimpleButton butCargoList;
        private DevExpress.XtraGrid.GridControl gridCargo;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCargo;
        private DevExpress.XtraGrid.Columns.GridColumn Cargo_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Cargo_Name;
        private DevExpress.XtraEditors.SimpleButton butReturnList;
        private DevExpress.XtraGrid.GridControl gridReturn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewReturn;
        private DevExpress.XtraGrid.Columns.GridColumn Return_ID;
        private DevExpress.XtraGrid.Columns.GridColumn Return_Name;
        private DevExpress.XtraGrid.Columns.GridColumn Attribute_Sub;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit lkGridAttribute;
        private DevExpress.XtraEditors.SimpleButton butAttributeSave;
    }
}
