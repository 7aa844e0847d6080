/*
 * Builds an order report chart for a chosen date range and exports it to a file. The constructor
 * gets the report service and sets the range to the current month. The radio group sets
 * ReportMethod, and the report button passes that flag and the combo's chart type to GetOrders,
 * which queries the service and rebuilds the chart's single series. The Excel and PDF buttons call
 * SendToFile, which writes the current chart under Program.FilePath and opens the written file, so
 * GetOrders must run first for the file to hold a series.
 */
using Common.General;
using DevExpress.XtraCharts;
using DevExpress.XtraPrinting;
using Ralvaro.Core.Entities.Concrete;
using FenviLin.Properties;
using Ralvaro.Core.Repository.Abstract;
using System;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraCharts.Printing;
using Ralvaro.Core.Modules.Class;
using System.Windows.Forms;
using Microsoft.Extensions.DependencyInjection;

namespace FenviLin.Forms
{
    public partial class frmDashboard : DevExpress.XtraEditors.XtraForm
    {
        readonly ISTK_STOKBASLIKRAPOR_Service StkStokbaslikraporService;
        public frmDashboard()
        {
            // Resolved from the application's service provider; GetRequiredService throws if no
            // implementation is registered.
            StkStokbaslikraporService = Program.ServiceProvider.GetRequiredService<ISTK_STOKBASLIKRAPOR_Service>();
            InitializeComponent();
            // This runs after InitializeComponent because the date editors exist only from then.
            // Example: in a 30-day month the range is day 1 to day 30, since the first day plus
            // one month minus one day is the last day.
            DateTime monthFirstDay = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            DateTime monthLastDay = monthFirstDay.AddMonths(1).AddDays(-1);
            dtpStartDate.EditValue = monthFirstDay;
            dtpEndDate.EditValue = monthLastDay;
        }
        /// <summary>
        /// Stays false until the radio group changes and is passed to the service as its dateMonth
        /// flag.
        /// </summary>
        private bool ReportMethod { get; set; }
        private void frmDashboard_Load(object sender, EventArgs e)
        {
        }

        public void GetOrders(bool dateMonth, ViewType vType)
        {
            try
            {
                mainChart.Series.Clear();
                mainChart.Titles.Clear();

                // The end is pushed to the last second of the chosen day, so 30.06 at midnight
                // becomes 30.06 23:59:59 and the whole end day is included. Both dates are passed
                // as culture-formatted strings.
                var stkStokbaslikraporList = StkStokbaslikraporService.GetAll(dtpStartDate.DateTime.ToString(), dtpEndDate.DateTime.AddDays(1).AddSeconds(-1).ToString(), dateMonth);

                mainChart.Titles.Add(new ChartTitle { Text = dtpStartDate.DateTime.ToShortDateString() + " - " + dtpEndDate.DateTime.ToShortDateString() + " arası sipariş raporu" });
                var series = new Series("Satış Raporu", vType);
                series.DataSource = stkStokbaslikraporList;
                series.ArgumentDataMember = "istatistikAdi";
                series.ValueDataMembers.AddRange(new string[] { "Belgetoplam" });
                // Coloring by argument gives each statistic its own color. The label shows the
                // argument, its share as a whole percent and its value.
                series.ColorDataMember = "istatistikAdi";
                series.LegendTextPattern = "{A}";
                series.Label.TextPattern = "{A} : {VP:p0} ({V:}₺)";
                // The cast to SideBySideBarSeriesView is only valid for a bar view, hence the
                // check.
                if (vType == ViewType.Bar)
                    ((SideBySideBarSeriesView)series.View).ColorEach = true;
                mainChart.Series.Add(series);
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, $"$GetOrders", true);
            }
        }

        public void SendToFile(Enums.FileType fType)
        {
            try
            {
                // Stays empty when fType is neither xlsx nor pdf, so the File.Exists check below
                // fails and nothing is opened.
                string fileName = "";
                string createDate = " " + dtpStartDate.DateTime.ToShortDateString() + "-" + dtpEndDate.DateTime.ToShortDateString();

                DialogHelper.ShowDialog("Excel", "Excele Aktarılıyor", "Kayıtlar Excele Aktarılıyor", false, DialogMode.Bilgi);
                if (fType == Enums.FileType.xlsx)
                {
                    string file = "SiparisRapor" + createDate + ".xlsx";
                    string path = Path.Combine(Program.FilePath, file);
                    mainChart.ExportToXlsx(path);
                    fileName = path;
                }

                if (fType == Enums.FileType.pdf)
                {
                    using (var printingSystem = new PrintingSystem())
                    using (var printableComponent = new PrintableComponentLink(printingSystem))
                    {
                        printableComponent.Component = mainChart;
                        // This size mode is set on the chart itself and remains after the export.
                        mainChart.OptionsPrint.SizeMode = PrintSizeMode.Stretch;
                        printableComponent.Landscape = true;
                        string file = "SiparisRapor" + createDate + ".pdf";
                        string path = Path.Combine(Program.FilePath, file);
                        printableComponent.CreateDocument();
                        printableComponent.ExportToPdf(path);
                        fileName = path;
                    }
                }

                if (File.Exists(fileName))
                    Process.Start(fileName);

            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, $"$SendToExcel", true);
            }
        }

        /// <summary>
        /// Each comparison converts EditValue again. Any value that matches none of the three views
        /// falls back to Bar.
        /// </summary>
        public ViewType ChartType()
        {
            if (Convert.ToInt32(cbTableBox.EditValue) == (int)ViewType.Bar)
                return ViewType.Bar;
            if (Convert.ToInt32(cbTableBox.EditValue) == (int)ViewType.Pie)
                return ViewType.Pie;
            if (Convert.ToInt32(cbTableBox.EditValue) == (int)ViewType.Line)
                return ViewType.Line;
            else
                return ViewType.Bar;

        }

        private void butCreateReport_Click(object sender, EventArgs e)
        {
            GetOrders(ReportMethod, ChartType());
        }

        private void butExcel_Click(object sender, EventArgs e)
        {
            SendToFile(Enums.FileType.xlsx);
        }

        private void butPdf_Click(object sender, EventArgs e)
        {
            SendToFile(Enums.FileType.pdf);
        }

        private void rgGrid_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Convert.ToBoolean maps index 0 (Günlük) to false and any other index, including
                // -1 for no selection, to true.
                ReportMethod = Convert.ToBoolean(rgGrid.SelectedIndex);
            }
            catch (Exception ex)
            {
                ErrorScreen.ExceptionHandler(ex, $"$rgGrid_SelectedIndexChanged", true);
            }
        }
    }
}
