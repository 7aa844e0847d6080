/*
 * Checks the main form's home chart, the dashboard report form, the log viewer and the settings
 * form against the test database, asserting on what each shows, exports or stores. Each test calls
 * TestEnv.Start, seeds rows with raw SQL, opens a form, and then drives its controls and private
 * handlers by name through TestEnv. Document seeds the stock headers that feed both charts. Chart
 * turns a chart into one string that can be compared. Log reads the file that error dialogs are
 * written to. TestEnv.Dialogs collects the messages the forms show, so tests count and match them
 * instead of seeing popups.
 */
using ClosedXML.Excel;
using DevExpress.LookAndFeel;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using FenviLin.Forms;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FenviLin.Tests
{
    public class DashboardTests
    {
        /// <summary>
        /// Inserts one stock header with the given date, document type and total. The document
        /// number is fixed, so the rows differ only in what the charts group and filter on.
        /// </summary>
        static void Document(DateTime date, int type, decimal total)
        {
            TestEnv.Sql("INSERT INTO \"STK_STOKBASLIK\" (belgetarihi, belgeno, belgetipi, belgetoplam) VALUES (@p0, 'B', @p1, @p2)", date, type, total);
        }

        /// <summary>
        /// Lets TestEnv.Settle run the pending UI work after showing, so controls filled on load
        /// are ready before the form is returned.
        /// </summary>
        static T Show<T>(T form) where T : Form
        {
            form.Show();
            TestEnv.Settle();
            return form;
        }

        /// <summary>
        /// Read again on each use, so a test sees lines appended after the dialogs it has just
        /// triggered.
        /// </summary>
        static string Log => File.ReadAllText(Program.LogPath);

        /// <summary>The chart's points as "argument value", and its view type.</summary>
        static string Chart(ChartControl chart)
        {
            // Single throws unless the chart holds exactly one series, so a report that adds a
            // second series fails here.
            var series = chart.Series.Single();
            // ViewType is read by reflection as a non-public instance property; its value prints
            // as the view name, such as Pie or Bar.
            var type = series.GetType().GetProperty("ViewType", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(series);
            // The data source is cast to a sequence of STK_STOKBASLIKRAPOR. Each point becomes its
            // label, a space and its total rounded to a whole number.
            return type + ": " + string.Join(", ", ((IEnumerable<STK_STOKBASLIKRAPOR>)series.DataSource).Select(r => r.istatistikAdi + " " + r.Belgetoplam.ToString("0")));
        }

        [Fact]
        public void StartChartsTodaysOrdersAndInvoicesAndAppliesTheStoredTheme()
        {
            TestEnv.Start();
            TestEnv.Sql("INSERT INTO \"ORT_FIRMATANIM\" (eticaret_ayarlar) VALUES ('{\"Theme\":\"The Bezier\",\"NegativeStock\":0}')");
            // Only the two documents of types 6 and 20 dated today are expected in the chart,
            // giving 100 + 50 = 150 under today's label. The type 3 document and the one a minute
            // before midnight of the previous day stay out.
            Document(DateTime.Today.AddHours(9), 6, 100);
            Document(DateTime.Today.AddHours(23), 20, 50);
            Document(DateTime.Today.AddHours(12), 3, 999);
            Document(DateTime.Today.AddMinutes(-1), 6, 7);
            // The skin is reset first, so the later check proves that startup applied the stored
            // theme rather than one left over from another test.
            UserLookAndFeel.Default.SkinName = "Basic";

            // ShowMain waits for startup to finish, so the chart and the skin are final by the
            // time of the asserts.
            var main = MainTests.ShowMain();

            Assert.Equal("Pie: " + DateTime.Today.ToString("dd.MM.yyyy") + " 150", Chart(TestEnv.Get<ChartControl>(main, "homeChart")));
            Assert.Equal("The Bezier", UserLookAndFeel.Default.SkinName);
            main.Close();
        }

        [Fact]
        public void TileClickOpensTheOrdersTab()
        {
            TestEnv.Start();
            var main = MainTests.ShowMain();
            // The handler is called directly with a null sender and empty event args, so the
            // orders tab is expected whatever tile is clicked.
            TestEnv.Invoke(main, "tileViewMarketplace_ItemClick", null, new DevExpress.XtraGrid.Views.Tile.TileViewItemClickEventArgs());
            Assert.Equal("tabPageOrders", TestEnv.Get<XtraTabControl>(main, "tabMain").SelectedTabPage.Name);
            main.Close();
        }

        [Fact]
        public void HelpWithNoBrowserShowsAndLogsTheError()
        {
            TestEnv.Start();
            var main = MainTests.ShowMain();
            // With no browser to open the help, the failure must appear as exactly one dialog
            // tagged with the handler name. The last log line containing " $" must carry the same
            // tag.
            TestEnv.Invoke(main, "hBurgerHelp_Click", null, EventArgs.Empty);
            Assert.StartsWith("Hata: $hBurgerHelpClick", Assert.Single(TestEnv.Dialogs));
            Assert.Contains("$hBurgerHelpClick", Log.Split('\n').Last(l => l.Contains(" $")));
            main.Close();
        }

        [Fact]
        public void CreateReportDrawsTheChosenDatesAsPieOrBarPerDayOrMonth()
        {
            TestEnv.Start();
            // The first document falls the day before the report range and the third at 23:59 on
            // its last day. The first report therefore shows only the last two, which proves the
            // end date covers the whole day.
            Document(new DateTime(2026, 11, 30, 10, 0, 0), 6, 5);
            Document(new DateTime(2026, 12, 1, 10, 0, 0), 6, 100);
            Document(new DateTime(2026, 12, 2, 23, 59, 0), 20, 30);
            var form = Show(new frmDashboard());
            TestEnv.Get<DateEdit>(form, "dtpStartDate").EditValue = new DateTime(2026, 12, 1);
            TestEnv.Get<DateEdit>(form, "dtpEndDate").EditValue = new DateTime(2026, 12, 2);
            // With cbTableBox at 5 the expected output is a pie with one point per day.
            TestEnv.Get<ImageComboBoxEdit>(form, "cbTableBox").EditValue = 5;
            var chart = TestEnv.Get<ChartControl>(form, "mainChart");

            TestEnv.Click(form, "butCreateReport");
            Assert.Equal("Pie: 01.12.2026 100, 02.12.2026 30", Chart(chart));
            Assert.Equal(new DateTime(2026, 12, 1).ToShortDateString() + " - " + new DateTime(2026, 12, 2).ToShortDateString() + " arası sipariş raporu", chart.Titles.Single().Text);

            // Widening the range and setting cbTableBox to 0 and rgGrid to its second entry groups
            // by month as bars: 5 for the earlier month and 100 + 30 = 130 for the later one.
            TestEnv.Get<DateEdit>(form, "dtpStartDate").EditValue = new DateTime(2026, 11, 1);
            TestEnv.Get<ImageComboBoxEdit>(form, "cbTableBox").EditValue = 0;
            TestEnv.Get<RadioGroup>(form, "rgGrid").SelectedIndex = 1;
            TestEnv.Click(form, "butCreateReport");
            Assert.Equal("Bar: 11.2026 5, 12.2026 130", Chart(chart));
            // Neither report may show any dialog.
            Assert.Empty(TestEnv.Dialogs);
            form.Close();
        }

        [Fact]
        public void ExcelAndPdfWriteTheReportIntoTheIniFolder()
        {
            TestEnv.Start();
            Document(new DateTime(2026, 12, 1, 10, 0, 0), 6, 100);
            var form = Show(new frmDashboard());
            TestEnv.Get<DateEdit>(form, "dtpStartDate").EditValue = new DateTime(2026, 12, 1);
            TestEnv.Get<DateEdit>(form, "dtpEndDate").EditValue = new DateTime(2026, 12, 31);
            // The report must be built before exporting. The expected file name joins the ini
            // folder, a fixed prefix and both dates in the current short date format.
            TestEnv.Click(form, "butCreateReport");
            string name = Path.Combine(TestEnv.IniFolder, "SiparisRapor " + new DateTime(2026, 12, 1).ToShortDateString() + "-" + new DateTime(2026, 12, 31).ToShortDateString());
            // Deleting any earlier files first means the later reads prove that these two clicks
            // wrote them.
            File.Delete(name + ".xlsx");
            File.Delete(name + ".pdf");

            TestEnv.Click(form, "butExcel");
            TestEnv.Click(form, "butPdf");

            using (var book = new XLWorkbook(name + ".xlsx"))
            {
                var sheet = book.Worksheets.First();
                Assert.EndsWith("arası sipariş raporu", sheet.Cell(1, 1).GetString());
                // The title is in the first cell and the data start on row 3, with the date
                // followed by the total.
                Assert.Equal("01.12.2026", sheet.Cell(3, 1).GetString());
                Assert.Equal(100, sheet.Cell(3, 2).GetDouble());
            }
            string pdf = File.ReadAllText(name + ".pdf");
            Assert.StartsWith("%PDF", pdf);
            // A media box of 842 by 595 points is A4 in landscape.
            Assert.Contains("/MediaBox[0 0 842 595]", pdf);
            // Each export is announced, then opening the file fails here (no viewer): the code's error path.
            Assert.Equal(4, TestEnv.Dialogs.Count);
            Assert.All(new[] { 0, 2 }, i => Assert.StartsWith("Excel: Excele Aktarılıyor", TestEnv.Dialogs[i]));
            Assert.All(new[] { 1, 3 }, i => Assert.StartsWith("Hata: $SendToExcel", TestEnv.Dialogs[i]));
            form.Close();
        }

        [Fact]
        public void ViewShowsTheDatabaseLogByDateOrTheLogFileWithTheErrorsShown()
        {
            TestEnv.Start();
            // The rows are inserted out of date order, so the database tab's order can only come
            // from sorting on Tarih.
            foreach (var (day, title) in new[] { (3, "üçüncü"), (1, "birinci"), (2, "ikinci") })
                TestEnv.Sql("INSERT INTO \"GNL_DOTNETLOG\" (\"Tarih\", \"Baslik\") VALUES (@p0, @p1)", new DateTime(2026, 12, day), title);
            var form = Show(new frmLogViewer());
            var tabs = TestEnv.Get<XtraTabControl>(form, "tabControlLogViewer");

            // An error shown to the user (export of the still empty grid) goes to the log file.
            TestEnv.Click(form, "butExcel");
            // The expected text is the handler tag, a blank line, then the message for an empty
            // grid.
            Assert.Equal("Hata: $SendToExcel\n\nGrid üzerinde kayıt bulunamadı.", Assert.Single(TestEnv.Dialogs));
            tabs.SelectedTabPage = TestEnv.Get<XtraTabPage>(form, "tabPageTxtLog");
            TestEnv.Click(form, "butViewLog");
            // Carriage returns are stripped on both sides, so only content is compared and not
            // line-ending style.
            string memo = TestEnv.Get<MemoEdit>(form, "memoLog").Text.Replace("\r", "");
            Assert.Equal(Log.Replace("\r", ""), memo);
            Assert.Contains("$SendToExcel", memo.Split('\n').Last(l => l.Contains(" $")));

            tabs.SelectedTabPage = TestEnv.Get<XtraTabPage>(form, "tabPageDatabaseLog");
            TestEnv.Click(form, "butViewLog");
            var view = TestEnv.Get<GridView>(form, "gridViewDatabaseLog");
            // The grid must list the titles in ascending date order, not in insertion order.
            Assert.Equal(new[] { "birinci", "ikinci", "üçüncü" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "Baslik")));
            // Still one dialog, so viewing either log shows none.
            Assert.Single(TestEnv.Dialogs);
            form.Close();
        }

        [Fact]
        public void OpenFileTriesToOpenTheLogFile()
        {
            TestEnv.Start();
            // Appending nothing creates the log file if it is missing, so the failure comes from
            // opening the file and not from its absence.
            File.AppendAllText(Program.LogPath, "");
            var form = Show(new frmLogViewer());
            TestEnv.Click(form, "butOpenFile");
            Assert.StartsWith("Hata: $OpenFileClick", Assert.Single(TestEnv.Dialogs));
            form.Close();
        }

        [Fact]
        public void ExcelWritesTheLogGridToXlsx()
        {
            TestEnv.Start();
            TestEnv.Sql("INSERT INTO \"GNL_DOTNETLOG\" (\"Tarih\", \"VeriTabaniAdi\", \"Baslik\") VALUES ('2026-12-01', '001', 'Bağlantı hatası')");
            string file = Path.Combine(TestEnv.IniFolder, "SiparisRapor.xlsx");
            File.Delete(file);
            var form = Show(new frmLogViewer());
            TestEnv.Click(form, "butViewLog");
            TestEnv.Click(form, "butExcel");

            using (var book = new XLWorkbook(file))
            {
                var sheet = book.Worksheet("LogDosyası");
                // Columns are located by header text, so the check holds whatever order the grid
                // exports them in. IndexOf is 0-based, hence the + 1 for the 1-based cell column.
                var header = sheet.Row(1).CellsUsed().Select(c => c.GetString()).ToList();
                Assert.Equal("Bağlantı hatası", sheet.Cell(2, header.IndexOf("Baslik") + 1).GetString());
                Assert.Equal("001", sheet.Cell(2, header.IndexOf("VeriTabaniAdi") + 1).GetString());
            }
            // Each export shows an announcement first, then an error when the written file cannot
            // be opened.
            Assert.StartsWith("Excel: Excele Aktarılıyor", TestEnv.Dialogs[0]);
            Assert.StartsWith("Hata: $SendToExcel", TestEnv.Dialogs[1]);
            form.Close();
        }

        [Fact]
        public void SettingsLoadFromTheCompanyRecordAndAThemePickAppliesAtOnce()
        {
            TestEnv.Start();
            TestEnv.Sql("INSERT INTO \"ORT_FIRMATANIM\" (eticaret_ayarlar) VALUES ('{\"Theme\":\"WXI\",\"NegativeStock\":1}')");
            UserLookAndFeel.Default.SkinName = "Basic";
            var form = Show(new frmSettings());
            var theme = TestEnv.Get<ComboBoxEdit>(form, "cbTheme");

            // The theme list must hold every registered skin name, in the skin manager's order.
            Assert.Equal(DevExpress.Skins.SkinManager.Default.Skins.Select(s => s.SkinName), theme.Properties.Items.Cast<object>().Select(i => i.ToString()));
            Assert.Equal("WXI", theme.Text);
            Assert.Equal(1, Convert.ToInt32(TestEnv.Get<LookUpEdit>(form, "lkNegativeStock").EditValue));
            // Loading the stored theme only fills the combo; the active skin stays Basic until a
            // theme is picked.
            Assert.Equal("Basic", UserLookAndFeel.Default.SkinName);

            // Setting EditValue alone switches the skin, with no save.
            theme.EditValue = "Office 2019 Black";
            Assert.Equal("Office 2019 Black", UserLookAndFeel.Default.SkinName);
            form.Close();
        }

        [Fact]
        public void SaveWithNoCompanyRecordSaysSoAndKeepsTheFormOpen()
        {
            TestEnv.Start();
            var form = Show(new frmSettings());
            // There is no ORT_FIRMATANIM row to update, so approving must fail and keep the form
            // open.
            TestEnv.Click(form, "butApprove");
            Assert.StartsWith("Hata: Kayıt bulunamadı", Assert.Single(TestEnv.Dialogs));
            Assert.True(form.Visible);
            form.Close();
        }

        [Fact]
        public void SaveStoresThemeAndNegativeStockAndTheOrdersTabAppliesTheRule()
        {
            TestEnv.Start();
            TestEnv.Sql("INSERT INTO \"ORT_FIRMATANIM\" (eticaret_ayarlar) VALUES ('{\"Theme\":\"WXI\",\"NegativeStock\":0}')");
            // One connection plus a stock-code record mapped to an ERP stock code, so the orders
            // form has orders containing that code to flag.
            TestEnv.Sql("INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, aciklama, baglanti_01, baglanti_02, baglanti_03, baglanti_04, baglanti_05, baglanti_06, ayarlar) VALUES ('1', 'N11 demo', '2', 'demo', 'N11-key', 'N11-secret', 'N11-role', 'N11-pass', '{\"CurrentSetting\":1}')");
            TestEnv.Sql("INSERT INTO \"STK_ETICSTKES\" (konum, \"IOdurum\", kayitdamga, \"IDpazaryeri\", stokkod, \"Es_stokkod\") VALUES (100000, -1, gen_random_uuid(), 1, 'N11-1001', 'STK-001')");
            var form = Show(new frmSettings());
            TestEnv.Get<ComboBoxEdit>(form, "cbTheme").EditValue = "The Bezier";
            // Durdur is stored as 2 in the JSON, as the check on the raw column below shows.
            TestEnv.Get<LookUpEdit>(form, "lkNegativeStock").EditValue = Common.General.Enums.NegativeStock.Durdur;

            TestEnv.Click(form, "butApprove");

            Assert.StartsWith("Kayıt: Kayıt eklendi", Assert.Single(TestEnv.Dialogs));
            Assert.Equal("{\"Theme\":\"The Bezier\",\"NegativeStock\":2}", TestEnv.Scalar("SELECT eticaret_ayarlar FROM \"ORT_FIRMATANIM\""));
            form.Close();

            var orders = Show(new frmOrders());
            TestEnv.Get<DateEdit>(orders, "dtpStartDate").EditValue = new DateTime(2026, 12, 1);
            TestEnv.Get<DateEdit>(orders, "dtpEndDate").EditValue = new DateTime(2026, 12, 31);
            TestEnv.Click(orders, "butGetOrders");
            var grid = TestEnv.Get<GridControl>(orders, "gridOrders");
            // Orders load asynchronously, so messages are pumped until at least one order carries
            // the negative-stock status.
            TestEnv.Pump(() => grid.DataSource is List<GeneralOrder> l && l.Count > 0 && l.Any(o => o.Siparis_Durumu == "Eksi Stok"));
            foreach (var order in (List<GeneralOrder>)grid.DataSource)
            {
                // Each order with the mapped code must be flagged and left unticked for transfer,
                // while every other order stays new and ticked.
                bool negative = order.Rows.Any(r => r.Stok_Kod == "N11-1001");
                Assert.Equal(negative ? "Eksi Stok" : "Yeni", order.Siparis_Durumu);
                Assert.Equal(!negative, order.Transfer_Durumu);
            }
            orders.Close();
        }
    }
}
