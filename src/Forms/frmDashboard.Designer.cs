namespace FenviLin.Forms
{
    partial class frmDashboard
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));
            DevExpress.XtraCharts.SideBySideBarSeriesView sideBySideBarSeriesView1 = new DevExpress.XtraCharts.SideBySideBarSeriesView();
            this.pnlTop = new DevExpress.XtraEditors.SidePanel();
            this.grpChartType = new DevExpress.XtraEditors.GroupControl();
            this.cbTableBox = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.TableCollection = new DevExpress.Utils.ImageCollection(this.components);
            this.grpActions = new DevExpress.XtraEditors.GroupControl();
            this.butPdf = new DevExpress.XtraEditors.SimpleButton();
            this.butExcel = new DevExpress.XtraEditors.SimpleButton();
            this.butCreateReport = new DevExpress.XtraEditors.SimpleButton();
            this.grpGridControls = new DevExpress.XtraEditors.GroupControl();
            this.rgGrid = new DevExpress.XtraEditors.RadioGroup();
            this.grpDate = new DevExpress.XtraEditors.GroupControl();
            this.lblEndDate = new DevExpress.XtraEditors.LabelControl();
            this.lblStartDate = new DevExpress.XtraEditors.LabelControl();
            this.dtpEndDate = new DevExpress.XtraEditors.DateEdit();
            this.dtpStartDate = new DevExpress.XtraEditors.DateEdit();
            this.pnlMid = new DevExpress.XtraEditors.SidePanel();
            this.mainChart = new DevExpress.XtraCharts.ChartControl();
            this.pnlTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpChartType)).BeginInit();
            this.grpChartType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cbTableBox.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableCollection)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).BeginInit();
            this.grpActions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpGridControls)).BeginInit();
            this.grpGridControls.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rgGrid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDate)).BeginInit();
            this.grpDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).BeginInit();
            this.pnlMid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mainChart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlTop
            // 
            this.pnlTop.Controls.Add(this.grpChartType);
            this.pnlTop.Controls.Add(this.grpActions);
            this.pnlTop.Controls.Add(this.grpGridControls);
            this.pnlTop.Controls.Add(this.grpDate);
            this.pnlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlTop.Location = new System.Drawing.Point(0, 0);
            this.pnlTop.Name = "pnlTop";
            this.pnlTop.Size = new System.Drawing.Size(1146, 122);
            this.pnlTop.TabIndex = 1;
            this.pnlTop.Text = "sidePanel1";
            // 
            // grpChartType
            // 
            this.grpChartType.Controls.Add(this.cbTableBox);
            this.grpChartType.Location = new System.Drawing.Point(418, 12);
            this.grpChartType.Name = "grpChartType";
            this.grpChartType.Size = new System.Drawing.Size(200, 104);
            this.grpChartType.TabIndex = 6;
            this.grpChartType.Text = "Tablo Türü";
            // 
            // cbTableBox
            // 
            this.cbTableBox.Location = new System.Drawing.Point(15, 37);
            this.cbTableBox.Name = "cbTableBox";
            this.cbTableBox.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cbTableBox.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Pasta", 5, 2),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("Sütun", 0, 1)});
            this.cbTableBox.Properties.LargeImages = this.TableCollection;
            this.cbTableBox.Size = new System.Drawing.Size(166, 34);
            this.cbTableBox.TabIndex = 0;
            // 
            // TableCollection
            // 
            this.TableCollection.ImageSize = new System.Drawing.Size(32, 32);
            this.TableCollection.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("TableCollection.ImageStream")));
            this.TableCollection.Images.SetKeyName(0, "bar2_32x32.png");
            this.TableCollection.Images.SetKeyName(1, "chart_32x32.png");
            this.TableCollection.Images.SetKeyName(2, "pie_32x32.png");
            this.TableCollection.Images.SetKeyName(3, "line2_32x32.png");
            // 
            // grpActions
            // 
            this.grpActions.Controls.Add(this.butPdf);
            this.grpActions.Controls.Add(this.butExcel);
            this.grpActions.Controls.Add(this.butCreateReport);
            this.grpActions.Location = new System.Drawing.Point(624, 12);
            this.grpActions.Name = "grpActions";
            this.grpActions.Size = new System.Drawing.Size(257, 104);
            this.grpActions.TabIndex = 5;
            this.grpActions.Text = "İşlemler";
            // 
            // butPdf
            // 
            this.butPdf.ImageOptions.Image = global::FenviLin.Properties.Resources.pdf;
            this.butPdf.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butPdf.Location = new System.Drawing.Point(167, 26);
            this.butPdf.Name = "butPdf";
            this.butPdf.Size = new System.Drawing.Size(75, 73);
            this.butPdf.TabIndex = 4;
            this.butPdf.Text = "Pdf'e At";
            this.butPdf.Click += new System.EventHandler(this.butPdf_Click);
            // 
            // butExcel
            // 
            this.butExcel.ImageOptions.Image = global::FenviLin.Properties.Resources.Excel;
            this.butExcel.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butExcel.Location = new System.Drawing.Point(86, 26);
            this.butExcel.Name = "butExcel";
            this.butExcel.Size = new System.Drawing.Size(75, 73);
            this.butExcel.TabIndex = 3;
            this.butExcel.Text = "Excel'e At";
            this.butExcel.Click += new System.EventHandler(this.butExcel_Click);
            // 
            // butCreateReport
            // 
            this.butCreateReport.ImageOptions.Image = global::FenviLin.Properties.Resources.selection;
            this.butCreateReport.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.butCreateReport.Location = new System.Drawing.Point(5, 26);
            this.butCreateReport.Name = "butCreateReport";
            this.butCreateReport.Size = new System.Drawing.Size(75, 73);
            this.butCreateReport.TabIndex = 0;
            this.butCreateReport.Text = "Hazırla";
            this.butCreateReport.Click += new System.EventHandler(this.butCreateReport_Click);
            // 
            // grpGridControls
            // 
            this.grpGridControls.Controls.Add(this.rgGrid);
            this.grpGridControls.Location = new System.Drawing.Point(212, 12);
            this.grpGridControls.Name = "grpGridControls";
            this.grpGridControls.Size = new System.Drawing.Size(200, 106);
            this.grpGridControls.TabIndex = 4;
            this.grpGridControls.Text = "Filtreleme";
            // 
            // rgGrid
            // 
            this.rgGrid.Location = new System.Drawing.Point(5, 26);
            this.rgGrid.Name = "rgGrid";
            this.rgGrid.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Günlük"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(null, "Aylık")});
            this.rgGrid.Size = new System.Drawing.Size(190, 75);
            this.rgGrid.TabIndex = 4;
            this.rgGrid.SelectedIndexChanged += new System.EventHandler(this.rgGrid_SelectedIndexChanged);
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
            this.grpDate.TabIndex = 1;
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
            // pnlMid
            // 
            this.pnlMid.Controls.Add(this.mainChart);
            this.pnlMid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlMid.Location = new System.Drawing.Point(0, 122);
            this.pnlMid.Name = "pnlMid";
            this.pnlMid.Size = new System.Drawing.Size(1146, 638);
            this.pnlMid.TabIndex = 2;
            this.pnlMid.Text = "sidePanel1";
            // 
            // mainChart
            // 
            this.mainChart.BorderOptions.Visibility = DevExpress.Utils.DefaultBoolean.True;
            this.mainChart.DataSource = typeof(Ralvaro.Core.Entities.Concrete.STK_STOKBASLIKRAPOR);
            this.mainChart.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mainChart.Location = new System.Drawing.Point(0, 0);
            this.mainChart.Name = "mainChart";
            this.mainChart.SeriesSerializable = new DevExpress.XtraCharts.Series[0];
            sideBySideBarSeriesView1.ColorEach = true;
            this.mainChart.SeriesTemplate.View = sideBySideBarSeriesView1;
            this.mainChart.Size = new System.Drawing.Size(1146, 638);
            this.mainChart.TabIndex = 0;
            // 
            // frmDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1146, 760);
            this.Controls.Add(this.pnlMid);
            this.Controls.Add(this.pnlTop);
            this.Name = "frmDashboard";
            this.Text = "frmDashboard";
            this.Load += new System.EventHandler(this.frmDashboard_Load);
            this.pnlTop.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpChartType)).EndInit();
            this.grpChartType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cbTableBox.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TableCollection)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActions)).EndInit();
            this.grpActions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grpGridControls)).EndInit();
            this.grpGridControls.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rgGrid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpDate)).EndInit();
            this.grpDate.ResumeLayout(false);
            this.grpDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpEndDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpStartDate.Properties)).EndInit();
            this.pnlMid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(sideBySideBarSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainChart)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SidePanel pnlTop;
        private DevExpress.XtraEditors.SimpleButton butCreateReport;
        private DevExpress.XtraEditors.GroupControl grpDate;
        private DevExpress.XtraEditors.LabelControl lblEndDate;
        private DevExpress.XtraEditors.LabelControl lblStartDate;
        private DevExpress.XtraEditors.DateEdit dtpEndDate;
        private DevExpress.XtraEditors.DateEdit dtpStartDate;
        private DevExpress.XtraEditors.GroupControl grpGridControls;
        private DevExpress.XtraEditors.RadioGroup rgGrid;
        private DevExpress.XtraEditors.GroupControl grpActions;
        private DevExpress.XtraEditors.SimpleButton butExcel;
        private DevExpress.XtraEditors.SimpleButton butPdf;
        private DevExpress.XtraEditors.GroupControl grpChartType;
        private DevExpress.XtraEditors.ImageComboBoxEdit cbTableBox;
        private DevExpress.Utils.ImageCollection TableCollection;
        private DevExpress.XtraEditors.SidePanel pnlMid;
        private DevExpress.XtraCharts.ChartControl mainChart;
    }
}
