/*
 * Exercises the stock forms end to end against the shared test database. Each test seeds rows with
 * raw SQL through TestEnv, opens a form and acts on it by clicking buttons, setting editor values
 * or calling private handlers by reflection. It then checks grid cells, control state, the
 * recorded message-box texts and row counts queried back from the database. Seed comes first in
 * every test because its TestEnv.Start call empties all tables and restarts their identities, so
 * the IDs the SQL below refers to are always 1, 2, 3 in insertion order. Modal pickers and popups
 * are driven through TestEnv.Modal, which scripts them inside their own modal loop.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using FenviLin.Class;
using FenviLin.Forms;
using Newtonsoft.Json.Linq;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using System;
using System.Collections;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FenviLin.Tests
{
    /// <summary>
    /// xUnit creates one instance per test and disposes it afterwards, so Dispose runs after every
    /// test, including failing ones.
    /// </summary>
    public class StockTests : IDisposable
    {
        /// <summary>
        /// Column prefix for inserts into tables that carry these three columns. AuditValues gives
        /// their values in the same order (0, 0 and a fresh UUID), and both end in ", " so the
        /// table's own columns and values follow directly.
        /// </summary>
        const string Audit = "konum, \"IOdurum\", kayitdamga, ";
        const string AuditValues = "0, 0, gen_random_uuid(), ";

        /// <summary>
        /// The stocks-tab test sets Program.testMode to true; clearing it here keeps it from
        /// reaching tests that run later, even when that test fails.
        /// </summary>
        public void Dispose() => Program.testMode = false;

        /// <summary>Two ERP stock cards (VAT 20 and 10), a Trendyol and an Entegra connection, three Trendyol product codes (one matched).</summary>
        static void Seed()
        {
            // Start truncates with RESTART IDENTITY, so the inserts below get IDs 1, 2… and the
            // literal IDs used in later rows and tests line up with them.
            TestEnv.Start();
            // VAT rows get IDs 1 (20) and 2 (10). ST-001 points at 1 and ST-002 at 2 through
            // IDkdv, which is why later tests expect 20 for ST-001 and 10 for ST-002.
            TestEnv.Sql("INSERT INTO \"ORT_KDVTABLO\" (girisyuzde) VALUES (20), (10)");
            TestEnv.Sql("INSERT INTO \"STK_STOKKART\" (barkod1, stokkod, stokadi, \"IDkdv\") VALUES ('869001', 'ST-001', 'Tişört Beyaz', 1), ('869002', 'ST-002', 'Kot Pantolon', 2)");
            // Connections get IDs 1 and 2. Their baglanti_01 values '1' and '12' are the same
            // numbers later rows use in pazaryeri, and only the second connection has baglanti_06
            // set.
            TestEnv.Sql("INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, aciklama, baglanti_01, baglanti_02, baglanti_03, baglanti_04, baglanti_05, baglanti_06) VALUES " +
                "('1', 'Trendyol demo', '1', 'demo', 'Trendyol-key', 'Trendyol-secret', 'Trendyol-role', NULL), ('1', 'Entegra demo', '12', 'demo', 'Entegra-key', 'Entegra-secret', 'Entegra-role', 'Entegra-pass')");
            // All three product codes sit on connection 1. Only TY-1002 has an ERP code (ST-002)
            // and a rate (5), so TY-1001 and TY-1003 are the two rows the unmatched filter keeps.
            TestEnv.Sql("INSERT INTO \"STK_ETICSTKES\" (" + Audit + "\"IDpazaryeri\", stokkod, stokadi, \"Es_stokkod\", \"Es_stokadi\", kdvoran, firstuser) VALUES " +
                "(" + AuditValues + "1, 'TY-1001', 'Pamuklu Tişört', NULL, NULL, NULL, 'u'), (" + AuditValues + "1, 'TY-1002', 'Kot', 'ST-002', 'Kot Pantolon', 5, 'u'), (" + AuditValues + "1, 'TY-1003', 'Ayakkabı', NULL, NULL, NULL, 'u')");
        }

        /// <summary>A saved send record (category 411, brand 7001) with one variant for stock 2 on Trendyol.</summary>
        static void SeedRecord()
        {
            // Needs Seed first. Category 411 (tip 0) and brand 7001 (tip 1) belong to connection
            // 1. Brand value 5 on connection 2 / pazaryeri 12 is the entry the typed-in brand test
            // numbers from (5, then 6).
            TestEnv.Sql("INSERT INTO \"STK_ETICHZRTABLO\" (" + Audit + "\"IDApi\", pazaryeri, deger, aciklama, tip) VALUES (" + AuditValues + "1, 1, 411, 'Giyim > Tişört', 0), (" + AuditValues + "1, 1, 7001, 'Örnek Marka', 1), (" + AuditValues + "2, 12, 5, 'Yerel', 1)");
            // Becomes send record ID 1 for stock 2, which the variant below references through
            // IDBaslik; 120, 99, 4 and 'Kot' are the values the details form shows.
            TestEnv.Sql("INSERT INTO \"STK_ETICGONDERIM\" (" + Audit + "\"IDApi\", \"IDStok\", pazaryeri, kategori, marka, miktar, listefiyat, satisfiyat, aciklama) VALUES (" + AuditValues + "1, 2, 1, '411', '7001', 4, 120, 99, 'Kot')");
            TestEnv.Sql("INSERT INTO \"STK_ETICVARYANT\" (" + Audit + "\"IDApi\", \"IDBaslik\", \"Barkod\", \"VaryantKodu\", \"Miktar\", \"Fiyat\") VALUES (" + AuditValues + "1, 1, '869002-32', 'V32', 4, 99)");
        }

        /// <summary>
        /// The caller passes the table and any WHERE clause after FROM; COUNT(*) returns bigint, so
        /// results compare with long literals such as 2L.
        /// </summary>
        static long Count(string sql, params object[] values) => Convert.ToInt64(TestEnv.Scalar("SELECT COUNT(*) FROM " + sql, values));

        static GridView View(Form form, string name) => TestEnv.Get<GridView>(form, name);

        /// <summary>
        /// Settle after Show gives handlers queued during loading (awaits, BeginInvoke) time to run
        /// before the test reads controls; the same form is returned for chaining.
        /// </summary>
        static T Shown<T>(T form) where T : Form
        {
            form.Show();
            TestEnv.Settle();
            return form;
        }

        /// <summary>
        /// SelectedGridStock is set in the initializer, before Show, so it is in place while the
        /// form loads; in StockMode.Secilen the list is cut down to that code, as the first test
        /// checks.
        /// </summary>
        static frmStocks ShowStocks(StockMode mode, string code = null)
        {
            var form = new frmStocks(mode) { SelectedGridStock = new stockCodeDTO { stockCode = code } };
            return Shown(form);
        }

        /// <summary>
        /// Returns the boxed cell value, so assertions compare type as well as value: 20m matches a
        /// decimal cell but 20 would not.
        /// </summary>
        static object Cell(GridView view, int row, string field) => view.GetRowCellValue(row, field);

        /// <summary>frmStockDetails of stock 2 with the Trendyol connection chosen.</summary>
        static frmStockDetails ShowDetails()
        {
            // Opens stock ID 2 (ST-002). The first pump waits for the marketplace lookup's list
            // before connection 1 is chosen; the second waits for the load that this choice
            // starts.
            var form = Shown(new frmStockDetails(2));
            var market = TestEnv.Get<LookUpEdit>(form, "cbMarketplace");
            TestEnv.Pump(() => market.Properties.DataSource != null);
            market.EditValue = 1;
            TestEnv.Pump(() => TestEnv.Get<GridControl>(form, "gridIntegration").DataSource != null);
            return form;
        }

        [Fact]
        public void StockListShowsTheMappingAndFiltersUnmatchedOrTheChosenCode()
        {
            Seed();
            var form = ShowStocks(StockMode.Tum);
            var view = View(form, "gridViewStock");
            // Rows keep the seeded order; row 1 is TY-1002, the only matched code, so it shows the
            // connection description and ST-002.
            Assert.Equal(new[] { "TY-1001", "TY-1002", "TY-1003" }, Enumerable.Range(0, view.RowCount).Select(i => Cell(view, i, "stokkod")));
            Assert.Equal("Trendyol demo", Cell(view, 1, "pazaryeriadi"));
            Assert.Equal("ST-002", Cell(view, 1, "Es_stokkod"));

            // butFind narrows to rows with no ERP code, TY-1001 and TY-1003; butViewAll brings
            // back all three.
            TestEnv.Click(form, "butFind");
            Assert.Equal(new[] { "TY-1001", "TY-1003" }, Enumerable.Range(0, view.RowCount).Select(i => Cell(view, i, "stokkod")));
            TestEnv.Click(form, "butViewAll");
            Assert.Equal(3, view.RowCount);
            form.Close();

            // With Secilen and code TY-1003, the list holds just that row.
            form = ShowStocks(StockMode.Secilen, "TY-1003");
            view = View(form, "gridViewStock");
            Assert.Equal(new object[] { "TY-1003" }, Enumerable.Range(0, view.RowCount).Select(i => Cell(view, i, "stokkod")));
            form.Close();
        }

        [Fact]
        public void StokSecAssignsThePickedStockToTheCheckedRowsAndKayitEtSavesThem()
        {
            Seed();
            // Seed leaves toplu_islem_UQ unset; filling it here lets the count after saving
            // require it to be non-null on the saved rows.
            TestEnv.Sql("UPDATE \"STK_ETICSTKES\" SET \"toplu_islem_UQ\" = gen_random_uuid()");
            var form = ShowStocks(StockMode.Tum);
            var view = View(form, "gridViewStock");
            TestEnv.Click(form, "butSelectAll");
            Assert.True(view.IsRowSelected(0) && view.IsRowSelected(2));
            TestEnv.Click(form, "butDeselectAll");
            Assert.False(view.IsRowSelected(0) || view.IsRowSelected(2));

            // After the filter only the two unmatched rows remain, and selecting all marks both,
            // so the picked stock goes to both of them.
            TestEnv.Click(form, "butFind");
            TestEnv.Click(form, "butSelectAll");
            // The picker is modal, so the script runs inside its loop. It waits for both ERP
            // stocks, checks that the select button is shown in this matching use, and confirms
            // the current row, which the assertion below shows to be ST-001.
            TestEnv.Modal<frmRalvaroStocks>(() => TestEnv.Click(form, "butSelect"), picker =>
            {
                var stocks = View(picker, "gridViewRalvaroStock");
                TestEnv.Pump(() => stocks.RowCount == 2);
                Assert.True(TestEnv.Get<SimpleButton>(picker, "butSelect").Visible);
                TestEnv.Click(picker, "butSelect");
            });
            // Row 1 of the filtered view is TY-1003. It now holds ST-001's name, VAT 20 (via IDkdv
            // 1) and Edit 1.
            Assert.Equal(new object[] { "ST-001", "Tişört Beyaz", 20m, 1 }, new[] { "Es_stokkod", "Es_stokadi", "kdvoran", "Edit" }.Select(f => Cell(view, 1, f)));

            // CloseDialogs records each box as "caption: text". Both checked rows, TY-1001 and
            // TY-1003, are saved with editdate set (count 2), while TY-1002 keeps a null editdate.
            TestEnv.Click(form, "butSave");
            Assert.Equal(new[] { "Kayıt Bilgisi: Kayıt Başarılı\n\nKayıt başarılı bir şekilde eklendi" }, TestEnv.Dialogs);
            Assert.Equal(2L, Count("\"STK_ETICSTKES\" WHERE \"Es_stokkod\" = 'ST-001' AND kdvoran = 20 AND \"Es_stokadi\" = 'Tişört Beyaz' AND editdate IS NOT NULL AND \"toplu_islem_UQ\" IS NOT NULL"));
            Assert.Equal(1L, Count("\"STK_ETICSTKES\" WHERE stokkod = 'TY-1002' AND \"Es_stokkod\" = 'ST-002' AND editdate IS NULL"));
            form.Close();
        }

        [Fact]
        public void EditingTheErpCodeFillsNameAndVatAndKdvGuncelleTakesVatFromTheCards()
        {
            Seed();
            // Fills tarihdamga and toplu_islem_UQ on every row so the later count can prove the
            // VAT update clears neither.
            TestEnv.Sql("UPDATE \"STK_ETICSTKES\" SET tarihdamga = '\\x01', \"toplu_islem_UQ\" = gen_random_uuid()");
            var form = ShowStocks(StockMode.Tum);
            var view = View(form, "gridViewStock");
            var code = TestEnv.Get<DevExpress.XtraGrid.Columns.GridColumn>(form, "col_Es_stokkod");
            // Typing ST-002 into row 0 looks up the card, giving name Kot Pantolon, VAT 10 from
            // IDkdv 2, and Edit 1; an unknown code (ST-999) leaves name and VAT null and Edit 0.
            view.SetRowCellValue(0, code, "ST-002");
            Assert.Equal(new object[] { "Kot Pantolon", 10m, 1 }, new[] { "Es_stokadi", "kdvoran", "Edit" }.Select(f => Cell(view, 0, f)));
            view.SetRowCellValue(2, code, "ST-999");
            Assert.Equal(new object[] { null, null, 0 }, new[] { "Es_stokadi", "kdvoran", "Edit" }.Select(f => Cell(view, 2, f)));

            // Works on the stored rows, not on the unsaved grid edits. TY-1002 goes from 5 to 10,
            // the rate of its card ST-002, and TY-1003, which has no ERP code in the database,
            // stays NULL.
            TestEnv.Click(form, "butTaxRateChange");
            Assert.Equal(10m, TestEnv.Scalar("SELECT kdvoran FROM \"STK_ETICSTKES\" WHERE stokkod = 'TY-1002'"));
            Assert.Equal(DBNull.Value, TestEnv.Scalar("SELECT kdvoran FROM \"STK_ETICSTKES\" WHERE stokkod = 'TY-1003'"));
            Assert.Equal(0L, Count("\"STK_ETICSTKES\" WHERE tarihdamga IS NULL OR \"toplu_islem_UQ\" IS NULL"));
            Assert.Contains(TestEnv.Dialogs, d => d.EndsWith("Kayıt başarı ile güncellendi."));
            // The list is still fully shown afterwards, all three rows.
            Assert.Equal(3, view.RowCount);
            form.Close();
        }

        [Fact]
        public void PickerReturnsTheDoubleClickedStockWhileTheStocksTabKeepsOpen()
        {
            Seed();
            // A fresh picker is opened for each mode on the same seeded data.
            foreach (var mode in new[] { StockWindowMode.Eslestirme, StockWindowMode.Gonderim })
            {
                var form = Shown(new frmRalvaroStocks(mode));
                var view = View(form, "gridViewRalvaroStock");
                Assert.Equal(new object[] { "ST-001", "ST-002" }, new[] { 0, 1 }.Select(i => Cell(view, i, "StockCode")));
                // The select button appears only in Eslestirme, and the edit button in neither
                // mode, since this form is not hosted in the stocks tab.
                Assert.Equal(mode == StockWindowMode.Eslestirme, TestEnv.Get<SimpleButton>(form, "butSelect").Visible);
                Assert.False(TestEnv.Get<SimpleButton>(form, "butEdit").Visible);
                // Calls the private cell-click handler by reflection, so no real mouse input or
                // hit-test is involved.
                TestEnv.Invoke(form, "gridViewRalvaroStock_RowCellClick", view, new RowCellClickEventArgs(MouseButtons.Left, 2, 0, 0));
                // In Eslestirme the click fills Data from row 0 (ST-001, its name, VAT 20) and the
                // form disposes itself; in Gonderim Data stays null and the form stays open.
                Assert.Equal(mode == StockWindowMode.Eslestirme ? "ST-001|Tişört Beyaz|20" : null, form.Data == null ? null : form.Data.StockCode + "|" + form.Data.StockName + "|" + form.Data.VatRate);
                Assert.Equal(mode == StockWindowMode.Eslestirme, form.IsDisposed);
                form.Close();
            }
        }

        [Fact]
        public void StoklarTabInTestModeOpensTheStockDetailsWithPricesAndBalances()
        {
            Seed();
            // One price row each for stocks 2 and 1, and a balance row only for stock 2, so the
            // details of stock 2 show one row in each grid.
            TestEnv.Sql("INSERT INTO \"STK_STOKFIYATRAPOR\" (\"IDstokkod\", aciklama, tlfiyat, tlkdvdahil) VALUES (2, 'Satış', 100, 110), (1, 'Satış', 50, 60)");
            TestEnv.Sql("INSERT INTO \"STK_MIZANRAPOR\" (\"IDstokkod\", \"Marka_Aciklama\", \"Kalan_Adet\") VALUES (2, 'Demo', 7)");
            // Set before the main form is shown; Dispose clears it after the test.
            Program.testMode = true;
            var main = MainTests.ShowMain();
            TestEnv.Invoke(main, "hBurgerStocks_Click", null, EventArgs.Empty);
            // The stocks form is hosted as a control inside tabPageStocks, and Single requires
            // exactly one such form there.
            var form = TestEnv.Get<XtraTabControl>(main, "tabMain").TabPages.First(p => p.Name == "tabPageStocks").Controls.OfType<frmRalvaroStocks>().Single();
            var view = View(form, "gridViewRalvaroStock");
            TestEnv.Pump(() => view.RowCount == 2);
            Assert.False(TestEnv.Get<SimpleButton>(form, "butSelect").Visible);

            // The row that the edit button opens is chosen through the DataGridView found in the
            // grid control's first child; row 1 is ST-002.
            var grid = TestEnv.Get<GridControl>(form, "gridRalvaroStock").Controls[0].Controls.OfType<DataGridView>().Single();
            grid.CurrentCell = grid.Rows[1].Cells[1];
            string[] shown = null;
            // Collects the four text fields, the row counts of the price and balance grids, and
            // the marketplace names of both connections, all read while the modal details form is
            // open.
            TestEnv.Modal<frmStockDetails>(() => TestEnv.Click(form, "butEdit"), details =>
            {
                TestEnv.Pump(() => TestEnv.Get<LookUpEdit>(details, "cbMarketplace").Properties.DataSource != null);
                shown = new[] { "txtStockCode", "txtStockName", "txtStockBarcode", "txtStockVatRate" }.Select(f => TestEnv.Get<TextEdit>(details, f).Text)
                    .Concat(new[] { "gridPrice", "gridQuantity" }.Select(g => ((IList)TestEnv.Get<GridControl>(details, g).DataSource).Count.ToString()))
                    .Concat(((IEnumerable)TestEnv.Get<LookUpEdit>(details, "cbMarketplace").Properties.DataSource).Cast<APIDefinitionsDTO>().Select(a => a.MarketplaceName)).ToArray();
            });
            Assert.Equal(new[] { "ST-002", "Kot Pantolon", "869002", "10", "1", "1", "Trendyol", "Entegra" }, shown);

            // butEntegra makes its own tab page visible within the same form.
            TestEnv.Click(form, "butEntegra");
            Assert.True(TestEnv.Get<XtraTabPage>(form, "tabPageEntegra").PageVisible);
            main.Close();
        }

        [Fact]
        public void ChoosingAConnectionShowsItsListsSavedRecordVariantsAndLog()
        {
            Seed();
            SeedRecord();
            // Log header ID 1 is for connection 1 and stock 2; the log line points at it through
            // IDLogbaslik 1.
            TestEnv.Sql("INSERT INTO \"STK_ETICLOGBASLIK\" (" + Audit + "\"IDApi\", \"IDStok\", \"IDDurum\", aciklama) VALUES (" + AuditValues + "1, 2, 0, 'Kayıt yapıldı')");
            TestEnv.Sql("INSERT INTO \"STK_ETICLOGSATIR\" (" + Audit + "\"IDLogbaslik\", \"IDDurum\", aciklama) VALUES (" + AuditValues + "1, 0, 'Kayıt yapıldı')");
            var form = ShowDetails();
            Assert.Equal(1510, form.Width);
            // Only connection 1's entries are listed: category 411 and brand 7001, not brand 5 of
            // connection 2. The record stores kategori and marka as text, but the lookups return
            // them as ints, 411 and 7001.
            Assert.Equal(new[] { "Giyim > Tişört" }, ((IEnumerable)TestEnv.Get<LookUpEdit>(form, "cbCategory").Properties.DataSource).Cast<GeneralCategory>().Select(c => c.Name));
            Assert.Equal(new[] { "Örnek Marka" }, ((IEnumerable)TestEnv.Get<LookUpEdit>(form, "cbBrand").Properties.DataSource).Cast<GeneralBrand>().Select(c => c.Name));
            Assert.Equal(new object[] { 411, 7001 }, new[] { "cbCategory", "cbBrand" }.Select(c => TestEnv.Get<LookUpEdit>(form, c).EditValue));
            Assert.Equal(new[] { "120", "99", "4", "Kot" }, new[] { "txtListPrice", "txtSalePrice", "txtQuantity" }.Select(t => TestEnv.Get<TextEdit>(form, t).Text).Concat(new[] { TestEnv.Get<Control>(form, "rchDescription").Text }));
            Assert.Equal(1, View(form, "gridViewVariant").RowCount);
            // The saved record has a variant, so the variant box opens checked and its group is
            // visible; unchecking it hides the group.
            Assert.True(TestEnv.Get<CheckEdit>(form, "chcVariant").Checked && TestEnv.Get<Control>(form, "grpVariant").Visible);
            Assert.Equal(1, View(form, "gridViewIntegration").RowCount);
            Assert.Equal(1, View(form, "gridViewIntegrationRows").RowCount);

            TestEnv.Get<CheckEdit>(form, "chcVariant").Checked = false;
            Assert.False(TestEnv.Get<Control>(form, "grpVariant").Visible);

            // Entegra has no log: neither grid keeps Trendyol's entries.
            TestEnv.Get<LookUpEdit>(form, "cbMarketplace").EditValue = 2;
            TestEnv.Pump(() => View(form, "gridViewIntegration").RowCount == 0);
            Assert.Equal(0, View(form, "gridViewIntegrationRows").RowCount);
            form.Close();
        }

        [Fact]
        public void ListeAlStoresTheMarketplaceCategoriesOnceAndADoubleClickedBrand()
        {
            Seed();
            // Brand 412 already exists for connection 1, so after one more brand is picked the
            // brand lookup holds 2 entries.
            TestEnv.Sql("INSERT INTO \"STK_ETICHZRTABLO\" (" + Audit + "\"IDApi\", pazaryeri, deger, aciklama, tip) VALUES (" + AuditValues + "1, 1, 412, 'Marka 412', 1)");
            var form = ShowDetails();
            string caption = null;
            TestEnv.Modal<frmStockPopup>(() => TestEnv.Click(form, "butCategoryList"), popup =>
            {
                // Waits until the popup has replaced its default caption, a sign that it has
                // finished setting itself up for the category list.
                TestEnv.Pump(() => popup.Text != "frmStockPopup");
                caption = popup.Text;
                var grid = TestEnv.Get<GridControl>(popup, "gridCategory");
                // DataSource is cleared before each fetch so the pump waits for new data. Fetching
                // twice still leaves 3 category rows rather than 6.
                for (int i = 0; i < 2; i++)
                {
                    grid.DataSource = null;
                    TestEnv.Click(popup, "butGetCategories");
                    TestEnv.Pump(() => grid.DataSource != null);
                }
            });
            TestEnv.Pump(() => TestEnv.Get<LookUpEdit>(form, "cbCategory").Properties.DataSource is IList list && list.Count == 3);
            Assert.Equal("Kategori Seçimi", caption);
            Assert.Equal(3L, Count("\"STK_ETICHZRTABLO\" WHERE tip = 0 AND pazaryeri = 1 AND \"IDApi\" = 1"));

            TestEnv.Modal<frmStockPopup>(() => TestEnv.Click(form, "butBrandList"), popup =>
            {
                TestEnv.Pump(() => popup.Text == "Marka Seçimi");
                // Searching for "demo" yields one brand row, and the row-click handler picks it;
                // brand 7002 is then stored for connection 1.
                TestEnv.Get<TextEdit>(popup, "txtBrandSearch").Text = "demo";
                TestEnv.Click(popup, "butBrandSearch");
                var view = View(popup, "gridViewBrand");
                TestEnv.Pump(() => view.RowCount == 1);
                TestEnv.Invoke(popup, "gridViewBrand_RowClick", view, new RowClickEventArgs(MouseButtons.Left, 2, 0, 0));
            });
            TestEnv.Pump(() => TestEnv.Get<LookUpEdit>(form, "cbBrand").Properties.DataSource is IList list && list.Count == 2);
            Assert.Equal(1L, Count("\"STK_ETICHZRTABLO\" WHERE tip = 1 AND pazaryeri = 1 AND deger = 7002 AND aciklama = 'Demo Giyim' AND \"IDApi\" = 1"));
            // Neither popup flow raised any message box.
            Assert.Empty(TestEnv.Dialogs);
            form.Close();
        }

        [Fact]
        public void EntegraBrandIsTypedInAndNumberedAfterTheLastEntry()
        {
            Seed();
            SeedRecord();
            // A connection object built in memory that mirrors seeded connection ID 2; the popup
            // is opened directly for brand entry on it.
            var api = new GNL_BAGLANTILAR { ID = 2, baglanti_01 = "12", baglanti_02 = "demo", baglanti_03 = "Entegra-key", baglanti_04 = "Entegra-secret", baglanti_05 = "Entegra-role", baglanti_06 = "Entegra-pass" };
            var popup = Shown(new frmStockPopup(Common.General.Enums.StockDetailTypes.Brand, api));
            // For this connection the search button is labelled "Ekle", and brands are typed in
            // instead of searched.
            Assert.Equal("Ekle", TestEnv.Get<SimpleButton>(popup, "butBrandSearch").Text);
            // With the text empty, clicking leaves the popup open and adds nothing, so only the
            // seeded value 5 exists for pazaryeri 12.
            TestEnv.Click(popup, "butBrandSearch");
            Assert.False(popup.IsDisposed);
            Assert.Equal(1L, Count("\"STK_ETICHZRTABLO\" WHERE pazaryeri = 12"));

            // The typed name is stored as value 6, after the seeded 5, and the popup then closes
            // itself.
            TestEnv.Get<TextEdit>(popup, "txtBrandSearch").Text = "Yerel Marka";
            TestEnv.Click(popup, "butBrandSearch");
            TestEnv.Pump(() => popup.IsDisposed);
            Assert.Equal(1L, Count("\"STK_ETICHZRTABLO\" WHERE tip = 1 AND pazaryeri = 12 AND deger = 6 AND aciklama = 'Yerel Marka'"));
        }

        [Fact]
        public void KaydetStoresTheSendRecordWithItsVariantsAndLogsIt()
        {
            Seed();
            SeedRecord();
            // Removes the seeded record and its variant but keeps the list entries, so the form
            // opens empty while 411 and 7001 are still selectable.
            TestEnv.Sql("DELETE FROM \"STK_ETICGONDERIM\"; DELETE FROM \"STK_ETICVARYANT\"");
            var form = ShowDetails();
            TestEnv.Get<LookUpEdit>(form, "cbCategory").EditValue = 411;
            TestEnv.Get<LookUpEdit>(form, "cbBrand").EditValue = 7001;
            TestEnv.Get<TextEdit>(form, "txtListPrice").Text = "150";
            // The comma decimal parses because TestEnv.Start sets the tr-TR culture; it is stored
            // as 129.9.
            TestEnv.Get<TextEdit>(form, "txtSalePrice").Text = "129,9";
            TestEnv.Get<TextEdit>(form, "txtQuantity").Text = "6";
            TestEnv.Get<CheckEdit>(form, "chcVariant").Checked = true;
            ((BindingList<STK_ETICVARYANT>)View(form, "gridViewVariant").DataSource).Add(new STK_ETICVARYANT { Barkod = "869002-34", VaryantKodu = "V34", Miktar = 6, Fiyat = 129.9m });
            TestEnv.Click(form, "butSave");
            TestEnv.Pump(() => form.IsDisposed);

            // firmnmbr 1 equals the FirmaNo written into the test ini.
            Assert.Equal(1L, Count("\"STK_ETICGONDERIM\" WHERE \"IDStok\" = 2 AND \"IDApi\" = 1 AND pazaryeri = 1 AND kategori = '411' AND marka = '7001' AND listefiyat = 150 AND satisfiyat = 129.9 AND miktar = 6 AND firmnmbr = 1"));
            Assert.Equal(1L, Count("\"STK_ETICVARYANT\" v JOIN \"STK_ETICGONDERIM\" g ON v.\"IDBaslik\" = g.\"ID\" WHERE v.\"Barkod\" = '869002-34' AND v.\"Fiyat\" = 129.9"));
            Assert.Equal(1L, Count("\"STK_ETICLOGSATIR\" s JOIN \"STK_ETICLOGBASLIK\" b ON s.\"IDLogbaslik\" = b.\"ID\" WHERE b.\"IDStok\" = 2 AND s.\"IDDurum\" = 0 AND s.aciklama = 'Kayıt yapıldı'"));
            Assert.Contains(TestEnv.Dialogs, d => d.EndsWith("Kayıt başarı ile eklendi."));
        }

        [Fact]
        public void KaydetWithAQuantityThatIsNoNumberShowsTheErrorAndClosesTheForm()
        {
            Seed();
            var form = ShowDetails();
            // A non-numeric quantity makes the save fail: nothing is stored, an error box whose
            // text starts with "Hata: $SaveClick" is shown, and the form still closes.
            TestEnv.Get<TextEdit>(form, "txtQuantity").Text = "abc";
            TestEnv.Click(form, "butSave");
            TestEnv.Pump(() => form.IsDisposed);
            Assert.Equal(0L, Count("\"STK_ETICGONDERIM\""));
            Assert.Contains(TestEnv.Dialogs, d => d.StartsWith("Hata: $SaveClick"));
        }

        [Fact]
        public void ARecordSavedWithoutABrandOpensAgainWithItsValues()
        {
            Seed();
            SeedRecord();
            TestEnv.Sql("DELETE FROM \"STK_ETICGONDERIM\"; DELETE FROM \"STK_ETICVARYANT\"");
            var form = ShowDetails();
            TestEnv.Get<LookUpEdit>(form, "cbCategory").EditValue = 411;
            TestEnv.Get<TextEdit>(form, "txtListPrice").Text = "150";
            TestEnv.Get<TextEdit>(form, "txtSalePrice").Text = "129,9";
            TestEnv.Get<TextEdit>(form, "txtQuantity").Text = "6";
            TestEnv.Click(form, "butSave");
            TestEnv.Pump(() => form.IsDisposed);
            // With no brand chosen, marka is stored as an empty string, not NULL.
            Assert.Equal(1L, Count("\"STK_ETICGONDERIM\" WHERE marka = '' AND kategori = '411'"));

            form = ShowDetails();
            // Reopening loads the record after the connection is chosen, so the test waits up to 5
            // s for the quantity field to fill.
            TestEnv.Pump(() => TestEnv.Get<TextEdit>(form, "txtQuantity").Text != "", 5000);
            Assert.Equal(new[] { "150", "129,9", "6" }, new[] { "txtListPrice", "txtSalePrice", "txtQuantity" }.Select(t => TestEnv.Get<TextEdit>(form, t).Text));
            Assert.Equal(411, TestEnv.Get<LookUpEdit>(form, "cbCategory").EditValue);
            form.Close();
        }

        [Fact]
        public void EntegreSendsTheStockToTheMarketplaceAndLogsIt()
        {
            Seed();
            SeedRecord();
            var form = ShowDetails();
            TestEnv.Click(form, "butIntegration");
            // The send ends with a message box; waiting for any recorded box marks the end of the
            // flow.
            TestEnv.Pump(() => TestEnv.Dialogs.Any());

            // Reads back the store file under TestEnv.Store, whose products array must hold
            // exactly one product after the send. Values are formatted with InvariantCulture so
            // 120 and 99 are not affected by tr-TR settings.
            var product = (JObject)JObject.Parse(File.ReadAllText(Path.Combine(TestEnv.Store, "Trendyol.json")))["products"].Single();
            Assert.Equal(new[] { "ST-002", "Kot Pantolon", "411", "7001", "120", "99" }, new[] { "stokkod", "stokadi", "kategori", "marka", "listefiyat", "satisfiyat" }.Select(k => Convert.ToString(product[k], System.Globalization.CultureInfo.InvariantCulture)));
            Assert.Equal("V32", (string)product["variants"].Single()["VaryantKodu"]);
            // The send is logged with status 2, the save with 0 and the delete with 1.
            Assert.Equal(1L, Count("\"STK_ETICLOGSATIR\" WHERE \"IDDurum\" = 2 AND aciklama = 'Pazaryerine gönderildi'"));
            Assert.Contains(TestEnv.Dialogs, d => d.EndsWith("Entregrasyon kaydı gönderildi."));
            form.Close();
        }

        [Fact]
        public void SilRemovesTheRecordAndItsVariantsAndLogsIt()
        {
            Seed();
            SeedRecord();
            var form = ShowDetails();
            // The form closes itself after deleting the record and its variants.
            TestEnv.Click(form, "butDelete");
            TestEnv.Pump(() => form.IsDisposed);
            Assert.Equal(0L, Count("\"STK_ETICGONDERIM\""));
            Assert.Equal(0L, Count("\"STK_ETICVARYANT\""));
            Assert.Equal(1L, Count("\"STK_ETICLOGSATIR\" WHERE \"IDDurum\" = 1"));
            Assert.Contains(TestEnv.Dialogs, d => d.EndsWith("Kayıt başarı ile silindi."));
        }
    }
}
