namespace FenviLin.Forms
{
    partial class frmAPIDefinitions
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.topPanel = new DevExpress.XtraEditors.SidePanel();
            this.grpActions = new DevExpress.XtraEditors.GroupControl();
            this.butDelete = new DevExpress.XtraEditors.SimpleButton();
            this.butEdit = new DevExpress.XtraEditors.SimpleButton();
            this.butNew = new DevExpress.XtraEditors.SimpleButton();
            this.gridSettings = new DevExpress.XtraGrid.GridControl();
            this.gridSettingsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_MarketplaceName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IDMarketplace = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_ApiName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.topPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            this.grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSettingsView)).BeginInit();
            this.SuspendLayout();
            // 
            // topPanel
            // 
            this.topPanel.Controls.Add(this.grpActions);
            this.topPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.topPanel.Location = new System.Drawing.Point(0, 0);
            this.topPanel.Name = "topPanel";
            this.topPanel.Size = new System.Drawing.Size(1254, 122);
            this.topPanel.TabIndex = 0;
            this.topPanel.Text = "sidePanel1";
            // 
            // grpActions
            // 
            this.grpActions.Controls.Add(this.butDelete);
            this.grpActions.Controls.Add(this.butEdit);
            this.grpActions.Controls.Add(this.butNew);
            this.grpActions.Location = new System.Drawing.Point(12, 12);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(253, 104);
            this.grpActions.TabIndex = 0;
            this.grpActions.Text = "İşlemler";
            // 
            // butDelete
            // 
            this.butDelete.ImageOptions.Image = global::FenviLin.Properties.Resources.user_delete;
            this.butDelete.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butDelete.Location = new System.Drawing.Point(167, 26);
            this.butDelete.Name = "butDelete";
            this.butDelete.Size = new System.Drawing.Size(75, 73);
            this.butDelete.TabIndex = 5;
            this.butDelete.Text = "Sil";
            this.butDelete.Click += new System.EventHandler(this.butDelete_Click);
            // 
            // butEdit
            // 
            this.butEdit.ImageOptions.Image = global::FenviLin.Properties.Resources.user_edit;
            this.butEdit.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butEdit.Location = new System.Drawing.Point(86, 26);
            this.butEdit.Name = "butEdit";
            this.butEdit.Size = new System.Drawing.Size(75, 73);
            this.butEdit.TabIndex = 4;
            this.butEdit.Text = "Düzelt";
            this.butEdit.Click += new System.EventHandler(this.butEdit_Click);
            // 
            // butNew
            // 
            this.butNew.ImageOptions.Image = global::FenviLin.Properties.Resources.user_add;
            this.butNew.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butNew.Location = new System.Drawing.Point(5, 26);
            this.butNew.Name = "butNew";
            this.butNew.Size = new System.Drawing.Size(75, 73);
            this.butNew.TabIndex = 3;
            this.butNew.Text = "Yeni";
            this.butNew.Click += new System.EventHandler(this.butNew_Click);
            // 
            // gridSettings
            // 
            this.gridSettings.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridSettings.Location = new System.Drawing.Point(0, 122);
            this.gridSettings.MainView = this.gridSettingsView;
            this.gridSettings.Name = "gridSettings";
            this.gridSettings.Size = new System.Drawing.Size(1254, 776);
            this.gridSettings.TabIndex = 1;
            this.gridSettings.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridSettingsView});
            // 
            // gridSettingsView
            // 
            this.gridSettingsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.ID,
            this.col_MarketplaceName,
            this.IDMarketplace,
            this.col_ApiName});
            this.gridSettingsView.GridControl = this.gridSettings;
            this.gridSettingsView.Name = "gridSettingsView";
            this.gridSettingsView.OptionsBehavior.Editable = false;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.CustomizationCaption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            // 
            // col_MarketplaceName
            // 
            this.col_MarketplaceName.Caption = "Pazaryeri";
            this.col_MarketplaceName.FieldName = "MarketplaceName";
            this.col_MarketplaceName.Name = "col_MarketplaceName";
            this.col_MarketplaceName.Visible = true;
            this.col_MarketplaceName.VisibleIndex = 0;
            // 
            // IDMarketplace
            // 
            this.IDMarketplace.Caption = "IDMarketplace";
            this.IDMarketplace.CustomizationCaption = "IDMarketplace";
            this.IDMarketplace.FieldName = "IDMarketplace";
            this.IDMarketplace.Name = "IDMarketplace";
            // 
            // col_ApiName
            // 
            this.col_ApiName.Caption = "Api Adı";
            this.col_ApiName.CustomizationCaption = "Api Adı";
            this.col_ApiName.FieldName = "ApiName";
            this.col_ApiName.Name = "col_ApiName";
            this.col_ApiName.Visible = true;
            this.col_ApiName.VisibleIndex = 1;
            // 
            // frmAPIDefinitions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1254, 898);
            this.Controls.Add(this.gridSettings);
            this.Controls.Add(this.topPanel);
            this.IconOptions.Image = global::FenviLin.Properties.Resources.termicon;
            this.Name = "frmAPIDefinitions";
            this.Text = "Api Tanımları";
            this.Shown += new System.EventHandler(this.frmAPIDefinitions_Shown);
            this.topPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).EndInit();
            this.grpActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridSettingsView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SidePanel topPanel;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.SimpleButton butDelete;
        private DevExpress.XtraEditors.SimpleButton butEdit;
        private DevExpress.XtraEditors.SimpleButton butNew;
        private DevExpress.XtraGrid.GridControl gridSettings;
        private DevExpress.XtraGrid.Views.Grid.GridView gridSettingsView;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn IDMarketplace;
        private DevExpress.XtraGrid.Columns.GridColumn col_ApiName;
        private DevExpress.XtraGrid.Columns.GridColumn col_MarketplaceName;
    }
}
