namespace FenviLin.Forms
{
    partial class frmParameters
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
            this.gridParameters = new DevExpress.XtraGrid.GridControl();
            this.gridViewParameters = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.butApprove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridParameters)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParameters)).BeginInit();
            this.SuspendLayout();
            // 
            // gridParameters
            // 
            this.gridParameters.Location = new System.Drawing.Point(12, 12);
            this.gridParameters.MainView = this.gridViewParameters;
            this.gridParameters.Name = "gridParameters";
            this.gridParameters.Size = new System.Drawing.Size(466, 363);
            this.gridParameters.TabIndex = 0;
            this.gridParameters.UseEmbeddedNavigator = true;
            this.gridParameters.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewParameters});
            // 
            // gridViewParameters
            // 
            this.gridViewParameters.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridType,
            this.gridName,
            this.gridValue});
            this.gridViewParameters.GridControl = this.gridParameters;
            this.gridViewParameters.Name = "gridViewParameters";
            this.gridViewParameters.NewItemRowText = "Yeni Ekle";
            this.gridViewParameters.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewParameters.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.gridViewParameters.OptionsView.ShowGroupPanel = false;
            // 
            // gridType
            // 
            this.gridType.Caption = "Parametre Tipi";
            this.gridType.FieldName = "ParamType";
            this.gridType.Name = "gridType";
            this.gridType.Visible = true;
            this.gridType.VisibleIndex = 2;
            // 
            // gridName
            // 
            this.gridName.Caption = "Parametre Adı";
            this.gridName.FieldName = "ParamName";
            this.gridName.Name = "gridName";
            this.gridName.Visible = true;
            this.gridName.VisibleIndex = 0;
            // 
            // gridValue
            // 
            this.gridValue.Caption = "Parametre Değeri";
            this.gridValue.FieldName = "ParamValue";
            this.gridValue.Name = "gridValue";
            this.gridValue.Visible = true;
            this.gridValue.VisibleIndex = 1;
            // 
            // butApprove
            // 
            this.butApprove.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.butApprove.Appearance.Options.UseFont = true;
            this.butApprove.ImageOptions.Image = global::FenviLin.Properties.Resources.save_as;
            this.butApprove.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.butApprove.Location = new System.Drawing.Point(12, 381);
            this.butApprove.Name = "butApprove";
            this.butApprove.Size = new System.Drawing.Size(466, 45);
            this.butApprove.TabIndex = 5;
            this.butApprove.Text = "Kaydet";
            this.butApprove.Click += new System.EventHandler(this.butApprove_Click);
            // 
            // frmParameters
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 432);
            this.Controls.Add(this.butApprove);
            this.Controls.Add(this.gridParameters);
            this.IconOptions.Image = global::FenviLin.Properties.Resources.termicon;
            this.Name = "frmParameters";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Parametreler";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmParameters_FormClosed);
            this.Load += new System.EventHandler(this.frmParameters_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridParameters)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewParameters)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl gridParameters;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewParameters;
        private DevExpress.XtraGrid.Columns.GridColumn gridName;
        private DevExpress.XtraGrid.Columns.GridColumn gridValue;
        private DevExpress.XtraEditors.SimpleButton butApprove;
        private DevExpress.XtraGrid.Columns.GridColumn gridType;
    }
}
