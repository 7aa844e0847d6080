/*
 * Runs the orders form end to end against the ERP sample data. It covers fetching orders from the
 * ticked marketplace connections; their stock, VAT, transfer and negative-stock statuses; transfer
 * scripts; exports; stock mapping; and the grid's layouts and menus. Open starts the environment,
 * loads the sample, runs an optional SQL step, stores the negative-stock setting and removes
 * earlier output files, then shows the form. The helpers act as a user would: Tick and Fetch
 * choose connections and load orders, and Map writes ERP codes straight into the stored code
 * records. Click, Menu and Raise fire buttons, menu items and protected control events, each
 * followed by a short settle. Rows reads the orders as the current layout filters them.
 */
using ClosedXML.Excel;
using Common.General;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenviLin.Forms;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Models;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FenviLin.Tests
{
    /// <summary>frmOrders' jobs on the sample stores and the ERP sample (stubs/erp-sample.sql: one connection per marketplace, IDs 1…17).</summary>
    public class OrdersTests
    {
        /// <summary>
        /// Covers public and non-public, instance and static members, for reflection on private
        /// fields and protected methods.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>
        /// negativeStock is spliced into the settings JSON as the NegativeStock value. sql runs
        /// after the sample loads and defaults to a statement that changes nothing.
        /// </summary>
        static frmOrders Open(string negativeStock = "0", string sql = "SELECT 1")
        {
            TestEnv.Start();
            TestEnv.Sql(File.ReadAllText(Path.Combine(TestEnv.Repo, "stubs", "erp-sample.sql")));
            TestEnv.Sql(sql);
            TestEnv.Sql("UPDATE \"ORT_FIRMATANIM\" SET eticaret_ayarlar = @p0", "{\"Theme\":\"Basic\",\"NegativeStock\":" + negativeStock + "}");
            // Every non-ini file in the ini and download folders is removed, so any script or
            // workbook found later was written by this test.
            foreach (var file in new[] { TestEnv.IniFolder, TestEnv.Download }.SelectMany(Directory.GetFiles).Where(f => !f.EndsWith(".ini")))
                File.Delete(file);
            // A fixed size gives the grid a known width; the column chooser test needs empty space
            // to the right of the last column.
            var form = new frmOrders { Size = new Size(1400, 800) };
            form.Show();
            TestEnv.Settle(100);
            return form;
        }

        static T Field<T>(frmOrders form, string name) => TestEnv.Get<T>(form, name);

        static GridView Orders(frmOrders form) => Field<GridView>(form, "gridOrdersView");

        /// <summary>
        /// GetFilteredData returns the orders as the view currently shows them, so a layout filter
        /// changes what Rows returns.
        /// </summary>
        static List<GeneralOrder> Rows(frmOrders form) => Orders(form).GetFilteredData<GeneralOrder>().ToList();

        /// <summary>
        /// Single throws if no order, or more than one, has the number.
        /// </summary>
        static GeneralOrder Order(frmOrders form, string no) => Rows(form).Single(o => o.Siparis_No == no);

        /// <summary>Ticks exactly the given connections in the marketplace combo's list, as a user would.</summary>
        static void Tick(frmOrders form, params int[] ids)
        {
            var combo = Field<CheckedComboBoxEdit>(form, "cbMarketplaces");
            // Opening the popup builds its item list. The checked list and its backing rows are
            // then read from private fields by name.
            combo.ShowPopup();
            var list = TestEnv.Get<CheckedListBox>(combo, "list");
            var rows = TestEnv.Get<List<object>>(combo, "rows");
            for (int i = 0; i < rows.Count; i++)
                list.SetItemChecked(i, ids.Contains(((GNL_BAGLANTILAR)rows[i]).ID));
            // The drop-down is closed as a user would close it, before the form acts on the
            // selection.
            TestEnv.Get<ToolStripDropDown>(combo, "dropDown").Close();
            TestEnv.Settle(50);
        }

        static void Click(frmOrders form, string button)
        {
            Field<SimpleButton>(form, button).PerformClick();
            TestEnv.Settle(50);
        }

        static void Menu(frmOrders form, string item)
        {
            // The menu handler is called directly with empty click args, without opening the
            // context menu.
            TestEnv.Invoke(form, item + "_ItemClick", null, new DevExpress.XtraBars.ItemClickEventArgs());
            TestEnv.Settle(50);
        }

        static void Fetch(frmOrders form, params int[] ids)
        {
            // Passing no ids fetches with nothing ticked.
            Tick(form, ids);
            Click(form, "butGetOrders");
        }

        /// <summary>Maps every recorded product code of the connection to the ERP stock (as frmStocks saves it).</summary>
        static void Map(int connection, string stock, int vat)
        {
            // Every code of the connection gets the same stock code, used as both code and name,
            // and the same VAT rate. A null stock clears the mapping.
            TestEnv.Sql("UPDATE \"STK_ETICSTKES\" SET \"Es_stokkod\" = @p0, \"Es_stokadi\" = @p0, kdvoran = @p1 WHERE \"IDpazaryeri\" = @p2", stock, vat, connection);
        }

        /// <summary>
        /// These views keep a DataGridView in a private field named grid, which the tests use for
        /// focus, cells and mouse events.
        /// </summary>
        static DataGridView Grid(GridView view) => TestEnv.Get<DataGridView>(view, "grid");

        /// <summary>
        /// Finds the DataGridView column whose Tag is the view's column for the field, since grid
        /// column indexes need not follow field order.
        /// </summary>
        static int Col(GridView view, string field) => Grid(view).Columns.Cast<DataGridViewColumn>().First(c => c.Tag == view.Columns[field]).Index;

        static void Raise(Control control, string method, EventArgs args)
        {
            // Calls a protected On method directly, so the control reacts as if the event came
            // from the user.
            control.GetType().GetMethod(method, Any).Invoke(control, new object[] { args });
            TestEnv.Settle(50);
        }

        /// <summary>
        /// Defaults to UTF-8; the copies in the download folder are read with code page 1254.
        /// </summary>
        static string[] Script(string folder, string file, Encoding encoding = null) => File.ReadAllLines(Path.Combine(folder, file), encoding ?? Encoding.UTF8);

        [Fact]
        public void OpenTicksTheFirstOfTheFirmsConnectionsOverThisMonth()
        {
            // The extra connection belongs to another firm and must not be listed.
            var form = Open(sql: "INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, aciklama, baglanti_01) VALUES ('9', 'Başka firma', '1')");
            var combo = Field<CheckedComboBoxEdit>(form, "cbMarketplaces");
            var listed = ((IEnumerable<GNL_BAGLANTILAR>)combo.Properties.DataSource).ToList();

            // The sample's 17 connections, all of firm '1', are listed, and only the first is
            // ticked.
            Assert.Equal(17, listed.Count);
            Assert.All(listed, c => Assert.Equal("1", c.veritabaniadi));
            Assert.Equal(new object[] { listed[0].ID }, combo.Properties.GetItems().GetCheckedValues());
            Assert.Equal("Trendyol demo", combo.Text);
            // The dates default to the first and last day of the current month; the last day is
            // found as one month on from the first, less one day.
            var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Assert.Equal(first, Field<DateEdit>(form, "dtpStartDate").DateTime);
            Assert.Equal(first.AddMonths(1).AddDays(-1), Field<DateEdit>(form, "dtpEndDate").DateTime);
            Assert.Equal(1, Field<RadioGroup>(form, "rgGridToolBar").SelectedIndex);
            Assert.False(Orders(form).Columns["Cari_No"].Visible);
            form.Close();
        }

        [Fact]
        public void GetOrdersFillsTheGridFromEveryTickedMarketplaceAndRecordsCodesOnce()
        {
            var form = Open();
            // A later start date leaves one order per connection, and each order number ends in
            // 2612038.
            Field<DateEdit>(form, "dtpStartDate").EditValue = new DateTime(2026, 12, 5);
            Fetch(form, Enumerable.Range(1, 17).ToArray());

            var names = new[] { "Trendyol", "N11", "GittiGidiyor", "Tsoft", "Ideasoft", "Ticimax", "ÇiçekSepeti", "HepsiBurada", "WooCommerce", "PTTAvm", "OpenCart", "Entegra", "Agesoft", "Shopify", "OmniTicaret", "Ikas", "TrendyolGo" };
            Assert.Equal(names, Rows(form).Select(o => o.Pazaryeri));
            Assert.All(Rows(form), o => Assert.EndsWith("2612038", o.Siparis_No));
            Assert.Equal(Enumerable.Range(1, 17), Rows(form).Select(o => o.IDApi));
            // The 17 orders leave 34 stored code records.
            Assert.Equal(34L, TestEnv.Scalar("SELECT count(*) FROM \"STK_ETICSTKES\""));
            Assert.True(Orders(form).Columns["Kaynak"].Visible);

            // The earlier start date doubles the orders to 34 and the records to 68. Fetching the
            // same range again adds none, so each code is recorded only once.
            Field<DateEdit>(form, "dtpStartDate").EditValue = new DateTime(2026, 12, 1);
            Menu(form, "gridMenuGetOrders");
            Assert.Equal(34, Orders(form).RowCount);
            Assert.Equal(68L, TestEnv.Scalar("SELECT count(*) FROM \"STK_ETICSTKES\""));
            Menu(form, "gridMenuGetOrders");
            Assert.Equal(68L, TestEnv.Scalar("SELECT count(*) FROM \"STK_ETICSTKES\""));
            Assert.Empty(TestEnv.Dialogs);
            form.Close();
        }

        [Fact]
        public void GetOrdersSetsStockVatAndTransferStatusesAndTheLinesFollowTheFocus()
        {
            var form = Open();
            Fetch(form, 1, 2, 3);
            // Only two of the first connection's codes get an ERP code. Its first order stays
            // unmatched while every other order is matched.
            TestEnv.Sql("UPDATE \"STK_ETICSTKES\" SET \"Es_stokkod\" = 'STK-001', \"Es_stokadi\" = 'Tişört' WHERE stokkod IN ('TY-1003', 'TY-1004')");
            Map(2, "STK-001", 10);
            Map(3, "STK-006", 1);
            // Each header marks one order's transfer. Donusum values 0, -1 and -2 give 'Sipariş
            // Aktarıldı', 'Faturaya Çevirildi' and 'Manuel Çevirildi'. A type 20 invoice whose
            // IDexpimp3 holds an order number also gives 'Faturaya Çevirildi'. Orders with no
            // header stay 'Aktarılmamış'.
            TestEnv.Sql("INSERT INTO \"STK_STOKBASLIK\" (belgetarihi, belgeno, belgetipi, \"IDexpimp3\", donusum) VALUES "
                + "('2026-12-11 10:00', 'TY2612038', 6, NULL, 0), ('2026-12-02 11:00', 'N112612001', 6, NULL, -1), "
                + "('2026-12-11 12:00', 'N112612038', 6, NULL, -2), ('2026-12-12 09:00', 'FT-1', 20, 'GG2612038', NULL)");
            Click(form, "butGetOrders");

            Assert.Equal(new[] { "Eşleştirme Yapılmamış", "Eşleştirildi", "Eşleştirildi", "Eşleştirildi", "Eşleştirildi", "Eşleştirildi" }, Rows(form).Select(o => o.Stok_Durumu));
            Assert.Equal(new[] { "Aktarılmamış", "Sipariş Aktarıldı", "Faturaya Çevirildi", "Manuel Çevirildi", "Aktarılmamış", "Faturaya Çevirildi" }, Rows(form).Select(o => o.Aktarim_Durumu));
            // The first two orders show 20 although no rate was set for their connection; the next
            // pairs show the mapped 10 and 1.
            Assert.Equal(new decimal?[] { 20, 20, 10, 10, 1, 1 }, Rows(form).Select(o => o.Rows[0].Kdv_Orani));
            Assert.Equal(new decimal[] { 436.18m, 544.55m }, Order(form, "N112612001").Rows.Select(r => Math.Round(r.Tutar.Value, 2)));
            Assert.Equal("STK-001", Order(form, "TY2612038").Rows[1].RalvaroStokKod);

            var grid = Grid(Orders(form));
            // Focusing a cell of the fourth row must bind the lines grid to that order's own Rows
            // list, the same instance.
            grid.CurrentCell = grid.Rows[3].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            TestEnv.Settle(50);
            var lines = Field<GridControl>(form, "gridRows");
            Assert.Same(Order(form, "N112612038").Rows, lines.DataSource);
            Assert.Equal(new[] { "N11-1003", "N11-1004" }, ((GridView)lines.MainView).GetFilteredData<GeneralOrder.OrderRows>().Select(r => r.Stok_Kod));

            var storages = (IEnumerable<FenviLin.Class.depoYeriDTO>)Field<DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit>(form, "DepoLookUpEdit").DataSource;
            // The depot lookup lists three depots by name.
            Assert.Equal(new[] { "Ana Depo", "E-Ticaret Deposu", "İade Deposu" }, storages.Select(s => s.aciklama));
            Assert.Empty(TestEnv.Dialogs);
            form.Close();
        }

        [Fact]
        public void GetOrdersWithNothingTickedOrARejectedKeyShowsTheErrorAndLoadsTheRest()
        {
            var form = Open();
            // With nothing ticked the error is shown and the grid stays empty.
            Fetch(form);
            Assert.Contains(TestEnv.Dialogs, d => d.EndsWith("İşaretlenmiş bir pazaryeri bulunamadı."));
            Assert.Equal(0, Orders(form).RowCount);

            TestEnv.Dialogs.Clear();
            // Replacing connection 2's key makes its marketplace reject the request. One dialog
            // names the failure, and the other two connections still load two orders each.
            TestEnv.Sql("UPDATE \"GNL_BAGLANTILAR\" SET baglanti_03 = 'eski-anahtar' WHERE \"ID\" = 2");
            Fetch(form, 1, 2, 3);
            Assert.Single(TestEnv.Dialogs);
            Assert.Contains("N11 API: kimlik bilgisi hatalı (ApiKey)", TestEnv.Dialogs[0]);
            Assert.Equal(new[] { "Trendyol", "Trendyol", "GittiGidiyor", "GittiGidiyor" }, Rows(form).Select(o => o.Pazaryeri));
            form.Close();
        }

        [Fact]
        public void TransferWritesTheOrderAndNoteScriptsAndTheirCp1254Copies()
        {
            var form = Open();
            Fetch(form, 1, 2);
            Map(1, "STK-001", 10);
            Map(2, "STK-002", 10);
            Click(form, "butGetOrders");
            var lines = Field<GridView>(form, "gridRowsView");
            // The line's depot defaults to 'E-Ticaret Deposu'. Clicking the cell opens an editor,
            // and setting 101 there changes the display to 'Ana Depo'.
            Assert.Equal("E-Ticaret Deposu", Grid(lines)[Col(lines, "Depo"), 0].FormattedValue);
            Raise(Grid(lines), "OnCellClick", new DataGridViewCellEventArgs(Col(lines, "Depo"), 0));
            lines.ActiveEditor.EditValue = 101;
            Assert.Equal("Ana Depo", Grid(lines)[Col(lines, "Depo"), 0].FormattedValue);

            // Answering No to the confirmation writes nothing; the second click, answered Yes,
            // writes the scripts.
            TestEnv.Answer = DialogResult.No;
            Click(form, "butTransferToRalvaro");
            Assert.False(File.Exists(Path.Combine(TestEnv.IniFolder, "3_INSERT.SQL")));
            TestEnv.Answer = DialogResult.Yes;
            Click(form, "butTransferToRalvaro");

            // Three dialogs: the refused confirmation, the accepted one for 4 records, then the
            // completion notice.
            Assert.Equal(3, TestEnv.Dialogs.Count);
            Assert.EndsWith("Seçilen 4 adet  kayıt aktarılacaktır Onaylıyor musunuz ?", TestEnv.Dialogs[1]);
            Assert.EndsWith("4 adet kayıt için SQL script dosyası oluşturuldu .", TestEnv.Dialogs[2]);
            var orders = Script(TestEnv.IniFolder, "3_INSERT.SQL");
            var values = orders.Where(l => l.StartsWith("('")).ToList();
            // Eight INSERT blocks and eight value lines, two per order, for the 4 selected orders.
            Assert.Equal(8, orders.Count(l => l.Trim() == "INSERT INTO [ORT_DISGELENBELGE]"));
            Assert.Equal(new[] { "TY2612001", "TY2612001", "TY2612038", "TY2612038", "N112612001", "N112612001", "N112612038", "N112612038" },
                values.Select(l => l.Substring(2, l.IndexOf('\'', 2) - 2)));
            // The eighth comma-separated field of the first three value lines must be 101 for the
            // edited first line and 102 for the next two.
            Assert.Equal(new[] { "101", "102", "102" }, values.Take(3).Select(l => l.Split(',')[7].Trim('\'')));
            Assert.Contains(values, l => l.Contains("'Ayşe Yılmaz'") && l.Contains("'STK-002 '") && l.Contains("'N11','102'"));
            var notes = Script(TestEnv.IniFolder, "24_INSERT.SQL");
            // The note script holds one TASIMA_WEB_ADRESI line per order.
            Assert.Equal(4, notes.Count(l => l.Contains("'TASIMA_WEB_ADRESI'")));

            var win1254 = Encoding.GetEncoding(1254);
            Assert.Equal(orders, Script(TestEnv.Download, "3_INSERT.SQL", win1254));
            Assert.Equal(notes, Script(TestEnv.Download, "24_INSERT.SQL", win1254));
            // The byte check pins the copy exactly: lines joined by the platform newline, a
            // trailing newline, no byte order mark, and code page 1254.
            Assert.Equal(win1254.GetBytes(string.Join(Environment.NewLine, orders) + Environment.NewLine), File.ReadAllBytes(Path.Combine(TestEnv.Download, "3_INSERT.SQL")));
            form.Close();
        }

        [Fact]
        public void UnmatchedStocksBlockTheTransferOnlyWhenTheConnectionSaysSo()
        {
            var form = Open();
            // Appending StockExc:1 to connection 1's settings JSON turns the block on for that
            // connection only.
            TestEnv.Sql("UPDATE \"GNL_BAGLANTILAR\" SET ayarlar = replace(ayarlar, '}', ',\"StockExc\":1}') WHERE \"ID\" = 1");
            Fetch(form, 1, 2);

            Menu(form, "gridMenuSendToRalvaro");
            // Connection 1's two unmatched orders stop the transfer; connection 2's unmatched
            // orders are not counted.
            Assert.EndsWith("Eşleştirilmeyen Kayıt Adeti : 2", TestEnv.Dialogs.Last());
            Assert.False(File.Exists(Path.Combine(TestEnv.IniFolder, "3_INSERT.SQL")));

            TestEnv.Dialogs.Clear();
            // Connection 4 has no such flag, so its two unmatched orders are scripted, with two
            // value lines each.
            Fetch(form, 4);
            Menu(form, "gridMenuSendToRalvaro");
            Assert.EndsWith("2 adet kayıt için SQL script dosyası oluşturuldu .", TestEnv.Dialogs.Last());
            Assert.Equal(4, Script(TestEnv.Download, "3_INSERT.SQL", Encoding.GetEncoding(1254)).Count(l => l.StartsWith("('TS26120")));
            form.Close();
        }

        static Color Painted(GridView view, int row)
        {
            // Builds style args for the row and runs whatever handlers are in the view's private
            // RowCellStyle field. It returns the back colour they set, which stays empty when
            // there is no handler.
            var args = new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs(row);
            ((Delegate)typeof(GridView).GetField("RowCellStyle", Any).GetValue(view))?.DynamicInvoke(view, args);
            return args.Appearance.BackColor;
        }

        [Fact]
        public void NegativeStockUyarMarksAndUnticksRowsAndAsksWhileDurdurBlocks()
        {
            var form = Open("1");
            Fetch(form, 1);
            Map(1, "STK-002", 10);
            Click(form, "butGetOrders");

            // STK-002 has 3 left: the first order takes 3, the second goes below zero.
            Assert.Equal(new[] { "Yeni", "Eksi Stok" }, Rows(form).Select(o => o.Siparis_Durumu));
            // The negative order is unticked for transfer and painted red, and the other keeps the
            // default colour.
            Assert.Equal(new[] { true, false }, Rows(form).Select(o => o.Transfer_Durumu));
            Assert.Equal(Color.Empty, Painted(Orders(form), 0));
            Assert.Equal(Color.Red, Painted(Orders(form), 1));

            // Under setting 1, ticking all and transferring asks with the negative count, and
            // answering No writes nothing.
            Click(form, "butSelectAll");
            TestEnv.Answer = DialogResult.No;
            Click(form, "butTransferToRalvaro");
            Assert.EndsWith("Eksi Stok Kayıt Adeti :  1", TestEnv.Dialogs.Single());
            Assert.False(File.Exists(Path.Combine(TestEnv.IniFolder, "3_INSERT.SQL")));

            TestEnv.Dialogs.Clear();
            // Setting 2 blocks outright: the same transfer shows a warning and writes nothing even
            // though the answer is Yes.
            TestEnv.Sql("UPDATE \"ORT_FIRMATANIM\" SET eticaret_ayarlar = '{\"NegativeStock\":2}'");
            Click(form, "butGetOrders");
            Click(form, "butSelectAll");
            TestEnv.Answer = DialogResult.Yes;
            Click(form, "butTransferToRalvaro");
            Assert.StartsWith("Eksi Stok: Uyarı\n\nNegatif Stok Durdur yöntemi seçildiği için kayıtlar transfer edilemez.", TestEnv.Dialogs.Single());
            Assert.False(File.Exists(Path.Combine(TestEnv.IniFolder, "3_INSERT.SQL")));

            // With only the non-negative first order ticked, the transfer goes through for 1
            // record.
            Click(form, "butDeSelectAll");
            Orders(form).SetRowCellValue(0, Orders(form).Columns["Transfer_Durumu"], true);
            Click(form, "butTransferToRalvaro");
            Assert.EndsWith("1 adet kayıt için SQL script dosyası oluşturuldu .", TestEnv.Dialogs.Last());
            form.Close();
        }

        [Fact]
        public void ExcelExportHoldsTheGridRowsAndVisibleColumns()
        {
            var form = Open();
            Fetch(form, 1, 2);
            Click(form, "butExcel");
            string file = Path.Combine(TestEnv.IniFolder, "SiparisRapor.xlsx");
            // The expected header row is the captions of the visible columns in display order.
            var columns = Orders(form).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            using (var book = new XLWorkbook(file))
            {
                var sheet = book.Worksheet(1);
                // The sheet is named after the range as start date, space, end date.
                Assert.Equal("01.12.2026 31.12.2026", sheet.Name);
                Assert.Equal(columns.Select(c => c.Caption), sheet.Row(1).Cells(1, columns.Count).Select(c => c.GetString()));
                int no = columns.FindIndex(c => c.FieldName == "Siparis_No") + 1;
                // Rows 2 to 5 hold the 4 orders and row 6 is empty, so nothing beyond the grid's
                // rows is written.
                Assert.Equal(new[] { "TY2612001", "TY2612038", "N112612001", "N112612038" }, Enumerable.Range(2, 4).Select(r => sheet.Cell(r, no).GetString()));
                Assert.True(sheet.Row(6).IsEmpty());
            }

            File.Delete(file);
            // The third layout shows the tax columns, and the menu export follows it, so a tax
            // header appears.
            Field<RadioGroup>(form, "rgGridToolBar").SelectedIndex = 2;
            Menu(form, "gridMenuExcel");
            using (var book = new XLWorkbook(file))
                Assert.Contains("Matrah %20", book.Worksheet(1).Row(1).Cells().Select(c => c.GetString()));
            // Each export is announced once.
            Assert.Equal(2, TestEnv.Dialogs.Count(d => d.Contains("Kayıtlar Excele Aktarılıyor")));
            form.Close();
        }

        [Fact]
        public void StockListAndALineDoubleClickOpenTheMappingDialogAndRematch()
        {
            var form = Open();
            Fetch(form, 2);
            Assert.All(Rows(form), o => Assert.Equal("Eşleştirme Yapılmamış", o.Stok_Durumu));

            int shown = 0;
            // Modal opens the stock list through the action and runs the callback while it is
            // shown. The mapping written inside is applied to the orders once the list closes.
            TestEnv.Modal<frmStocks>(() => Click(form, "butStocks"), stocks =>
            {
                shown = TestEnv.Get<GridView>(stocks, "gridViewStock").RowCount;
                Map(2, "STK-001", 10);
            });
            // All four code records of connection 2 are listed.
            Assert.Equal(4, shown);
            Assert.All(Rows(form), o => Assert.Equal("Eşleştirildi", o.Stok_Durumu));
            Assert.Equal(new decimal?[] { 10, 10 }, Order(form, "N112612001").Rows.Select(r => r.Kdv_Orani));

            // After clearing the mapping, opening from the menu still lists all four.
            Map(2, null, 0);
            TestEnv.Modal<frmStocks>(() => Menu(form, "gridMenuStocks"), stocks => shown = TestEnv.Get<GridView>(stocks, "gridViewStock").RowCount);
            Assert.Equal(4, shown);

            Click(form, "butGetOrders");
            string code = null;
            var grid = Grid(Orders(form));
            // Focusing the second order makes the lines grid show its lines, and the double-click
            // then targets that order's second line.
            grid.CurrentCell = grid.Rows[1].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            var lines = Grid(Field<GridView>(form, "gridRowsView"));
            // The double-click opens the list filtered to that line's code alone.
            TestEnv.Modal<frmStocks>(() => Raise(lines, "OnCellMouseDoubleClick", new DataGridViewCellMouseEventArgs(0, 1, 5, 5, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0))), stocks =>
            {
                var view = TestEnv.Get<GridView>(stocks, "gridViewStock");
                shown = view.RowCount;
                code = (string)view.GetRowCellValue(0, "stokkod");
                // Mapping both of the focused order's codes inside the dialog rematches the
                // orders: the first order stays unmatched with its mapping cleared, and the second
                // becomes matched at rate 20.
                TestEnv.Sql("UPDATE \"STK_ETICSTKES\" SET \"Es_stokkod\" = 'STK-003', kdvoran = 20 WHERE stokkod IN ('N11-1003', 'N11-1004')");
            });
            Assert.Equal(1, shown);
            Assert.Equal("N11-1004", code);
            Assert.Equal(new[] { "Eşleştirme Yapılmamış", "Eşleştirildi" }, Rows(form).Select(o => o.Stok_Durumu));
            Assert.Equal(new decimal?[] { 20, 20 }, Order(form, "N112612038").Rows.Select(r => r.Kdv_Orani));
            form.Close();
        }

        [Fact]
        public void RematchMarksACodeWithNoRecordUnmatchedAndFillsEachRatesTotalsFromItsOwnGrossRows()
        {
            var form = Open();
            Fetch(form, 1, 2, 3);
            // Deleting one code record leaves a line with nothing to match, so its order turns
            // unmatched after the rematch.
            TestEnv.Sql("DELETE FROM \"STK_ETICSTKES\" WHERE stokkod = 'TY-1004'");
            TestEnv.Sql("UPDATE \"STK_ETICSTKES\" SET \"Es_stokkod\" = 'STK-001', kdvoran = CASE WHEN stokkod IN ('N11-1001', 'GG-1002') THEN 0 WHEN stokkod IN ('N11-1002', 'GG-1001') THEN 20 ELSE 10 END");
            // Opening and closing the stock list with no action is enough to trigger the rematch.
            TestEnv.Modal<frmStocks>(() => Click(form, "butStocks"), stocks => { });

            Assert.Equal(new[] { "Eşleştirildi", "Eşleştirme Yapılmamış" }, Rows(form).Where(o => o.Pazaryeri == "Trendyol").Select(o => o.Stok_Durumu));
            // Rounds each total to 2 places and leaves nulls as they are.
            decimal?[] Totals(string no, Func<GeneralOrder, decimal?[]> pick) => pick(Order(form, no)).Select(v => v == null ? v : Math.Round(v.Value, 2)).ToArray();
            // A zero-rate row before a rate 20 row, a rate 20 row before a zero-rate row, two rows at rate 10.
            Assert.Equal(new decimal?[] { 479.8m, 499.17m, 99.83m }, Totals("N112612001", o => new[] { o.Matrah00, o.Matrah20, o.Kdv20 }));
            // Net plus VAT equals the gross at each rate, for example 499.17 + 99.83 = 599 and 599
            // / 1.2 ≈ 499.17. Each rate's totals therefore come from its own lines, in either row
            // order.
            Assert.Equal(new decimal?[] { 599m, 399.83m, 79.97m }, Totals("GG2612001", o => new[] { o.Matrah00, o.Matrah20, o.Kdv20 }));
            // With both lines at rate 10, the zero-rate base is 0 rather than null.
            Assert.Equal(new decimal?[] { 0m, 1498.64m, 149.86m }, Totals("N112612038", o => new[] { o.Matrah00, o.Matrah10, o.Kdv10 }));
            // The two rate-10 lines add up to the 1498.64 base: 1180.91 + 317.73.
            Assert.Equal(new decimal[] { 1180.91m, 317.73m }, Order(form, "N112612038").Rows.Select(r => Math.Round(r.Tutar.Value, 2)));
            Assert.Empty(TestEnv.Dialogs);
            form.Close();
        }

        [Fact]
        public void SelectAllAndClearSelectionTickAndUntickEveryOrder()
        {
            var form = Open();
            Fetch(form, 1, 2);
            Click(form, "butDeSelectAll");
            Assert.All(Rows(form), o => Assert.False(o.Transfer_Durumu));
            Click(form, "butSelectAll");
            Assert.All(Rows(form), o => Assert.True(o.Transfer_Durumu));
            Menu(form, "gridMenuDeSelectAll");
            Assert.All(Rows(form), o => Assert.False(o.Transfer_Durumu));
            Menu(form, "gridMenuSelectAll");
            Assert.All(Rows(form), o => Assert.True(o.Transfer_Durumu));
            // All four orders stay listed throughout.
            Assert.Equal(4, Rows(form).Count);
            form.Close();
        }

        [Fact]
        public void LayoutRadioShowsItsColumnsAndFiltersTheRows()
        {
            var form = Open("1");
            Fetch(form, 1, 2);
            Map(1, "STK-002", 10);
            Click(form, "butGetOrders");
            var view = Orders(form);
            var radio = Field<RadioGroup>(form, "rgGridToolBar");
            string[] Shown() => view.Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).Select(c => c.FieldName).ToArray();

            // The third layout places Matrah18 right after Matrah20 and Kdv20 and shows Cari_No.
            radio.SelectedIndex = 2;
            Assert.Equal(new[] { "Matrah20", "Kdv20", "Matrah18" }, Shown().SkipWhile(f => f != "Matrah20").Take(3));
            Assert.Contains("Cari_No", Shown());
            radio.SelectedIndex = 3;
            Assert.Equal(new[] { "Transfer_Durumu", "Pazaryeri", "Siparis_Durumu", "Aktarim_Durumu", "Stok_Durumu" }, Shown().Take(5));
            // Index 4 keeps only connection 2's orders, 5 only connection 1's, and 6 only the
            // order that went below zero.
            radio.SelectedIndex = 4;
            Assert.Equal(new[] { "N112612001", "N112612038" }, Rows(form).Select(o => o.Siparis_No));
            radio.SelectedIndex = 5;
            Assert.Equal(new[] { "TY2612001", "TY2612038" }, Rows(form).Select(o => o.Siparis_No));
            radio.SelectedIndex = 6;
            Assert.Equal(new[] { "TY2612038" }, Rows(form).Select(o => o.Siparis_No));
            radio.SelectedIndex = 0;
            // Index 0 shows every order, and index 1 hides the tax columns again.
            Assert.Equal(4, view.RowCount);
            radio.SelectedIndex = 1;
            Assert.False(view.Columns["Matrah20"].Visible);
            Assert.Empty(TestEnv.Dialogs);
            form.Close();
        }

        [Fact]
        public void RightClickMenuColumnChooserAndEnterInTheDates()
        {
            var form = Open();
            Fetch(form, 1);
            var grid = Grid(Orders(form));

            // A right click raises the context menu. It is found among the tool strips in
            // ToolStripManager's private weak-reference list as the one that is visible.
            Raise(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Right, 1, 50, 40, 0));
            var menus = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", Any).GetValue(null);
            var menu = menus.Select(w => w.Target).OfType<ContextMenuStrip>().Single(m => m.Visible);
            Assert.Equal(new[] { "Kayıtları Al", "Hepsini Seç", "Seçimi Temizle", "Stok Listesi", "Excel'e At", "Ralvaro'ya Aktar" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            // The third item clears the selection, so every order is unticked.
            menu.Items[2].PerformClick();
            menu.Close();
            Assert.All(Rows(form), o => Assert.False(o.Transfer_Durumu));

            var last = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Last();
            // A left click 10 pixels past the last visible column, still inside the grid, must
            // open the column chooser.
            int x = grid.GetColumnDisplayRectangle(last.Index, false).Right + 10;
            Assert.True(x < grid.ClientSize.Width);
            Raise(grid, "OnMouseClick", new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0));
            var chooser = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Kolonlar");
            var list = chooser.Controls.OfType<CheckedListBox>().Single();
            Assert.Equal(Orders(form).Columns.Count, list.Items.Count);
            // The chooser's list matches the view's columns by index, and ticking Cari_No shows
            // that column at once.
            list.SetItemChecked(Orders(form).Columns.IndexOf(Orders(form).Columns["Cari_No"]), true);
            Assert.True(Orders(form).Columns["Cari_No"].Visible);
            chooser.Close();

            // The form is activated so that the focus calls take effect.
            form.Activate();
            var start = Field<DateEdit>(form, "dtpStartDate");
            var end = Field<DateEdit>(form, "dtpEndDate");
            start.Focus();
            // Enter in the start date's inner editor moves focus to the end date. Enter there
            // moves it on to the marketplace combo and opens its drop-down.
            Raise(start.Controls[0], "OnKeyPress", new KeyPressEventArgs('\r'));
            Assert.True(end.ContainsFocus);
            Raise(end.Controls[0], "OnKeyPress", new KeyPressEventArgs('\r'));
            var combo = Field<CheckedComboBoxEdit>(form, "cbMarketplaces");
            Assert.True(combo.ContainsFocus);
            Assert.True(TestEnv.Get<ToolStripDropDown>(combo, "dropDown").Visible);
            form.Close();
        }
    }
}
