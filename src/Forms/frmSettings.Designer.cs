namespace FenviLin.Forms
{
    partial class frmSettings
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSettings));
            this.grpProgramSettings = new DevExpress.XtraEditors.GroupControl();
            this.cbTheme = new DevExpress.XtraEditors.ComboBoxEdit();
            this.lblTheme = new DevExpress.XtraEditors.LabelControl();
            this.lblNegativeStock = new DevExpress.XtraEditors.LabelControl();
            this.lkNegativeStock = new DevExpress.XtraEditors.LookUpEdit();
            this.grpStockSettings = new DevExpress.XtraEditors.GroupControl();
            this.butApprove = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpProgramSettings)).BeginInit();
            this.grpProgramSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTheme.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkNegativeStock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockSettings)).BeginInit();
            this.grpStockSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpProgramSettings
            // 
            this.grpProgramSettings.Controls.Add(this.cbTheme);
            this.grpProgramSettings.Controls.Add(this.lblTheme);
            this.grpProgramSettings.Location = new System.Drawing.Point(12, 12);
            this.grpProgramSettings.Name = "grpProgramSettings";
            this.grpProgramSettings.Size = new System.Drawing.Size(303, 421);
            this.grpProgramSettings.TabIndex = 0;
            this.grpProgramSettings.Text = "Genel Ayarlar";
            // 
            // cbTheme
            // 
            this.cbTheme.Location = new System.Drawing.Point(77, 46);
            this.cbTheme.Name = "cbTheme";
            this.cbTheme.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTheme.Size = new System.Drawing.Size(212, 20);
            this.cbTheme.TabIndex = 1;
            this.cbTheme.SelectedIndexChanged += new System.EventHandler(this.cbTheme_SelectedIndexChanged);
            // 
            // lblTheme
            // 
            this.lblTheme.Location = new System.Drawing.Point(5, 49);
            this.lblTheme.Name = "lblTheme";
            this.lblTheme.Size = new System.Drawing.Size(26, 13);
            this.lblTheme.TabIndex = 0;
            this.lblTheme.Text = "Tema";
            // 
            // lblNegativeStock
            // 
            this.lblNegativeStock.Location = new System.Drawing.Point(5, 49);
            this.lblNegativeStock.Name = "lblNegativeStock";
            this.lblNegativeStock.Size = new System.Drawing.Size(59, 13);
            this.lblNegativeStock.TabIndex = 2;
            this.lblNegativeStock.Text = "Negatif Stok";
            // 
            // lkNegativeStock
            // 
            this.lkNegativeStock.EditValue = "";
            this.lkNegativeStock.Location = new System.Drawing.Point(77, 46);
            this.lkNegativeStock.Name = "lkNegativeStock";
            this.lkNegativeStock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lkNegativeStock.Properties.NullText = "";
            this.lkNegativeStock.Size = new System.Drawing.Size(212, 20);
            this.lkNegativeStock.TabIndex = 3;
            this.lkNegativeStock.QueryPopUp += new System.ComponentModel.CancelEventHandler(this.lkNegativeStock_QueryPopUp);
            // 
            // grpStockSettings
            // 
            this.grpStockSettings.Controls.Add(this.lkNegativeStock);
            this.grpStockSettings.Controls.Add(this.lblNegativeStock);
            this.grpStockSettings.Location = new System.Drawing.Point(321, 12);
            this.grpStockSettings.Name = "grpStockSettings";
            this.grpStockSettings.Size = new System.Drawing.Size(303, 421);
            this.grpStockSettings.TabIndex = 1;
            this.grpStockSettings.Text = "Stok Ayarları";
            // 
            // butApprove
            // 
            this.butApprove.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(162)));
            this.butApprove.Appearance.Options.UseFont = true;
            this.butApprove.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("butApprove.ImageOptions.Image")));
            this.butApprove.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.butApprove.Location = new System.Drawing.Point(427, 443);
            this.butApprove.Name = "butApprove";
            this.butApprove.Size = new System.Drawing.Size(197, 45);
            this.butApprove.TabIndex = 4;
            this.butApprove.Text = "Kaydet";
            this.butApprove.Click += new System.EventHandler(this.butApprove_Click);
            // 
            // frmSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(636, 500);
            this.Controls.Add(this.butApprove);
            this.Controls.Add(this.grpStockSettings);
            this.Controls.Add(this.grpProgramSettings);
            this.Name = "frmSettings";
            this.Text = "frmSettings";
            this.Load += new System.EventHandler(this.frmSettings_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grpProgramSettings)).EndInit();
            this.grpProgramSettings.ResumeLayout(false);
            this.grpProgramSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTheme.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lkNegativeStock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpStockSettings)).EndInit();
            this.grpStockSettings.ResumeLayout(false);
            this.grpStockSettings.PerformLayout();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.GroupControl grpProgramSettings;
        private DevExpress.XtraEditors.LabelControl lblTheme;
        private DevExpress.XtraEditors.ComboBoxEdit cbTheme;
        private DevExpress.XtraEditors.LabelControl lblNegativeStock;
        private DevExpress.XtraEditors.LookUpEdit lkNegativeStock;
        private DevExpress.XtraEditors.GroupControl grpStockSettings;
        private DevExpress.XtraEditors.SimpleButton butApprove;
    }
}
