/*
 * Drives the returns form through TestEnv with no user present. Open loads the sample ERP database
 * and may add product-code mappings. It then shows the form, ticks connections and presses the
 * fetch button, and each test reads the filtered grid through Rows. The helpers reach the form's
 * controls by member name and open the grid's context menu by calling its popup handler. They then
 * pick the newest visible ContextMenuStrip from ToolStripManager. Confirmation prompts are
 * answered through TestEnv.Answer and their texts are read back from TestEnv.Dialogs. The script
 * tests clear the shared script paths on disk first with DeleteScripts.
 */
using ClosedXML.Excel;
using Common.General;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using FenviLin.Forms;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace FenviLin.Tests
{
    /// <summary>frmClaims' jobs on the sample stores (returns of Trendyol, ÇiçekSepeti, Ticimax) and the ERP sample.</summary>
    public class ClaimsTests
    {
        /// <summary>
        /// Menu needs instance, static, public and non-public flags together to reach
        /// ToolStripManager's private static toolstrips field.
        /// </summary>
        const BindingFlags Any = BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static;
        /// <summary>The sample ERP, with the given product codes mapped to STK-001 and frmClaims shown; the named connections ticked and fetched.</summary>
        static frmClaims Open(string[] fetch, params string[] mapped)
        {
            // Start must come before any Sql call. The sample script creates the connections that
            // the mapping inserts below look up by description.
            TestEnv.Start();
            TestEnv.Sql(File.ReadAllText(Path.Combine(TestEnv.Repo, "stubs", "erp-sample.sql")));
            // Each code becomes one STK_ETICSTKES row mapped to STK-001 and tied to a connection
            // chosen by the code's first two letters. For example, 'TX-1001' matches Ticimax%,
            // while 'CS-1001' falls to the default arm and matches Cicek%.
            foreach (var code in mapped)
                TestEnv.Sql("INSERT INTO \"STK_ETICSTKES\" (konum, \"IOdurum\", kayitdamga, \"IDpazaryeri\", stokkod, \"Es_stokkod\", \"Es_stokadi\") "
                    + "SELECT 100000, -1, gen_random_uuid(), \"ID\", @p0, 'STK-001', 'Pamuklu Tişört Beyaz' FROM \"GNL_BAGLANTILAR\" WHERE aciklama LIKE @p1", code, code.Substring(0, 2) switch { "TY" => "Trendyol%", "TX" => "Ticimax%", _ => "Cicek%" });
            // A fixed size gives the grids a known layout for the test that clicks at pixel
            // positions inside and beside the columns.
            var form = new frmClaims { Size = new System.Drawing.Size(1400, 800) };
            form.Show();
            // The pause lets the form finish loading its connection list before Tick reads it.
            TestEnv.Settle(100);
            // With an empty fetch array the form is left unfetched, which lets a test press the
            // fetch button itself with nothing ticked.
            if (fetch.Length > 0)
            {
                Tick(form, fetch);
                Field<SimpleButton>(form, "butGetOrders").PerformClick();
                TestEnv.Settle(50);
            }
            return form;
        }

        static readonly string[] Three = { "Trendyol", "Ticimax", "CicekSepeti" };

        /// <summary>
        /// Field reads a form member by its name, so renaming a designer field breaks every test
        /// that uses it.
        /// </summary>
        static T Field<T>(frmClaims form, string name) => TestEnv.Get<T>(form, name);

        static GridView Claims(frmClaims form) => Field<GridView>(form, "gridOrdersView");

        /// <summary>
        /// GetFilteredData honours the view's active filter, so Rows changes when rgGridStatus
        /// switches between unmatched and matched returns.
        /// </summary>
        static List<ClaimOrder> Rows(frmClaims form) => Claims(form).GetFilteredData<ClaimOrder>().ToList();

        /// <summary>
        /// The claims view wraps a DataGridView held in its grid member; tests move the focused row
        /// by setting CurrentCell on it.
        /// </summary>
        static DataGridView Grid(GridView view) => TestEnv.Get<DataGridView>(view, "grid");

        /// <summary>Ticks exactly the named connections ("… demo") in the marketplace combo's list, as a user would.</summary>
        static void Tick(frmClaims form, params string[] names)
        {
            var combo = Field<CheckedComboBoxEdit>(form, "cbMarketplaces");
            // The popup is opened first so the list inside the combo holds its items.
            combo.ShowPopup();
            var list = TestEnv.Get<CheckedListBox>(combo, "list");
            for (int i = 0; i < list.Items.Count; i++)
                list.SetItemChecked(i, names.Contains(list.Items[i].ToString().Replace(" demo", "")));
            // Closing the drop-down hands the checks back to the combo as a user's dismissal
            // would, and the pause lets the form react.
            TestEnv.Get<ToolStripDropDown>(combo, "dropDown").Close();
            TestEnv.Settle(50);
        }

        /// <summary>Right-clicks the returns grid and chooses the entry of the context menu that opens.</summary>
        static ContextMenuStrip Menu(frmClaims form, string caption = null)
        {
            // The handler is called directly with fresh arguments in place of a real right-click;
            // the menu it shows is found below.
            TestEnv.Invoke(form, "gridOrdersView_PopupMenuShowing", Claims(form), new PopupMenuShowingEventArgs());
            // ToolStripManager keeps weak references to its tool strips. The last visible
            // ContextMenuStrip among them is taken as the one just opened.
            var menu = ((List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", Any).GetValue(null))
                .Select(w => w.Target).OfType<ContextMenuStrip>().Last(m => m.Visible);
            if (caption != null)
                menu.Items.Cast<ToolStripItem>().Single(i => i.Text == caption).PerformClick();
            TestEnv.Settle(50);
            return menu;
        }

        /// <summary>
        /// The script is written beside the assembly that holds ClaimScript.
        /// </summary>
        static string ScriptFolder => Path.GetDirectoryName(typeof(FenviLin.Class.ClaimScript).Assembly.Location);

        /// <summary>Where ClaimScript copies the script: &lt;drive of the program&gt;:\Winiceberg\Download, on Linux /:/Winiceberg/Download.</summary>
        static string Download => ScriptFolder.Substring(0, 1) + ":/Winiceberg/Download";

        static void DeleteScripts()
        {
            // The folder is created first because File.Delete throws when the directory is
            // missing, though not when only the file is.
            Directory.CreateDirectory(Download);
            File.Delete(Path.Combine(ScriptFolder, "3_INSERT.SQL"));
            File.Delete(Path.Combine(Download, "3_INSERT.SQL"));
        }

        [Fact]
        public void OpenListsTheFirmsConnectionsNothingTickedOverThisMonth()
        {
            TestEnv.Start();
            // Only rows whose database name is '1' belong to this firm, so the '9' row must stay
            // out of the combo. The other two keep their insert order.
            TestEnv.Sql("INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, aciklama, baglanti_01) VALUES ('1', 'Trendyol demo', '1'), ('9', 'Başka firma', '1'), ('1', 'Ticimax demo', '6')");
            var form = new frmClaims();
            form.Show();
            TestEnv.Settle(100);

            var combo = Field<CheckedComboBoxEdit>(form, "cbMarketplaces");
            Assert.Equal(new[] { "Trendyol demo", "Ticimax demo" }, ((IEnumerable<GNL_BAGLANTILAR>)combo.Properties.DataSource).Select(c => c.aciklama));
            Assert.Empty(combo.Properties.GetItems().GetCheckedValues());
            // The default range spans the current month. The end is one day before the first of
            // the next month, so it is that month's last day.
            var first = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
            Assert.Equal(first, Field<DateEdit>(form, "dtpStartDate").DateTime);
            Assert.Equal(first.AddMonths(1).AddDays(-1), Field<DateEdit>(form, "dtpEndDate").DateTime);
            Assert.Equal(0, Claims(form).RowCount);
            form.Close();
        }

        [Fact]
        public void GetClaimsFillsTheGridWithStatusesInvoicesAndLinesAndRecordsCodesOnce()
        {
            // N11 is ticked but adds no returns. Only TX-1001 is mapped, so only the third return
            // reads as matched.
            var form = Open(new[] { "Trendyol", "N11", "Ticimax", "CicekSepeti" }, "TX-1001");

            Assert.Equal(new[] { "TY2612001", "TY2612038", "TX2612001", "CS2612001" }, Rows(form).Select(c => c.Siparis_No));
            Assert.Equal(new[] { "Trendyol", "Trendyol", "Ticimax", "ÇiçekSepeti" }, Rows(form).Select(c => c.Pazaryeri));
            // The second return has no invoice, which is why its invoice number and series are
            // null in the next two asserts.
            Assert.Equal(new[] { "Faturaya Çevirildi", "Aktarılmamış", "Faturaya Çevirildi", "Faturaya Çevirildi" }, Rows(form).Select(c => c.Aktarim_Durumu));
            Assert.Equal(new[] { "IA000101", null, "IA000102", "IA000103" }, Rows(form).Select(c => c.Fatura_No));
            Assert.Equal(new[] { "IA", null, "IA", "IA" }, Rows(form).Select(c => c.Fatura_Seri));
            Assert.Equal(new[] { "1001", "TY-C101", "1002", "1003" }, Rows(form).Select(c => c.Cari_No));
            Assert.Equal(new[] { "Eşleştirme Yapılmamış", "Eşleştirme Yapılmamış", "Eşleştirildi", "Eşleştirme Yapılmamış" }, Rows(form).Select(c => c.Stok_Durumu));
            Assert.Equal("STK-001", Rows(form)[2].Rows[0].RalvaroStokKod);
            // The warehouse of a return's first line is null for the first two returns and '102'
            // for the other two.
            Assert.Equal(new[] { null, null, "102", "102" }, Rows(form).Select(c => c.Rows[0].Depo));

            var grid = Grid(Claims(form));
            // Focusing the third row rebinds the lines grid. Assert.Same then checks that the grid
            // shows that claim's own Rows list.
            grid.CurrentCell = grid.Rows[2].Cells.Cast<DataGridViewCell>().First(c => c.Visible);
            TestEnv.Settle(50);
            var lines = Field<GridControl>(form, "gridRows");
            Assert.Same(Rows(form)[2].Rows, lines.DataSource);
            Assert.Equal("TX-1001", ((GridView)lines.MainView).GetFilteredData<ClaimOrder.ClaimRows>().Single().Stok_Kod);
            var storages = (IEnumerable<FenviLin.Class.depoYeriDTO>)Field<DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit>(form, "DepoLookupEdit").DataSource;
            // The warehouse lookup offers the three codes in ascending order.
            Assert.Equal(new[] { 101, 102, 103 }, storages.Select(s => s.kod));

            // The fetch has recorded every product code it saw in STK_ETICSTKES. TX-1001 appears
            // once even though the mapping inserted it beforehand.
            Assert.Equal("CS-1001,TX-1001,TY-1001,TY-1003", Codes());
            // With the start moved past the first three returns, the refetch from the menu keeps
            // only TY2612038. The unchanged code list shows that a second fetch adds no
            // duplicates.
            Field<DateEdit>(form, "dtpStartDate").EditValue = new DateTime(2026, 12, 10);
            Menu(form, "Kayıtları Al");
            Assert.Equal(new[] { "TY2612038" }, Rows(form).Select(c => c.Siparis_No));
            Assert.Equal("CS-1001,TX-1001,TY-1001,TY-1003", Codes());
            Assert.Empty(TestEnv.Dialogs);
            form.Close();
        }

        /// <summary>
        /// string_agg sorts the codes before joining them, so the result does not depend on insert
        /// order.
        /// </summary>
        static string Codes() => (string)TestEnv.Scalar("SELECT string_agg(stokkod, ',' ORDER BY stokkod) FROM \"STK_ETICSTKES\"");

        [Fact]
        public void GetClaimsWithNothingTickedShowsTheCodesMessage()
        {
            var form = Open(new string[0]);
            Field<SimpleButton>(form, "butGetOrders").PerformClick();
            TestEnv.Settle(50);
            // EndsWith leaves room for whatever TestEnv records ahead of the message text.
            Assert.EndsWith("İşaretlenmiş bir pazaryeri bulunamadı.", TestEnv.Dialogs.Single());
            Assert.Equal(0, Claims(form).RowCount);
            form.Close();
        }

        [Fact]
        public void TransferWritesTheReturnsScriptBesideTheProgramAndItsCp1254CopyInWinicebergDownload()
        {
            var form = Open(Three, "TY-1001", "TX-1001", "CS-1001");
            DeleteScripts();
            // Row 1 is the return without an invoice. Unticking it keeps it out of the transfer,
            // which it would otherwise block, as the next test shows.
            Claims(form).SetRowCellValue(1, Claims(form).Columns["Transfer_Durumu"], false);

            // The first press is answered No, so the confirmation stops it before any script is
            // written.
            TestEnv.Answer = DialogResult.No;
            Field<SimpleButton>(form, "butTransferToRalvaro").PerformClick();
            Assert.False(File.Exists(Path.Combine(ScriptFolder, "3_INSERT.SQL")));
            TestEnv.Answer = DialogResult.Yes;
            Field<SimpleButton>(form, "butTransferToRalvaro").PerformClick();
            TestEnv.Settle(50);

            // Dialogs[0] is the refused confirmation, [1] the accepted one and [2] the notice that
            // the script was created.
            Assert.EndsWith("Seçilen kayıtlar aktarılacaktır Onaylıyor musunuz ?", TestEnv.Dialogs[1]);
            Assert.EndsWith("SQL script dosyası oluşturuldu .", TestEnv.Dialogs[2]);
            var script = File.ReadAllLines(Path.Combine(ScriptFolder, "3_INSERT.SQL"));
            // The script has twelve lines, holding three INSERT blocks with one value line each.
            Assert.Equal(12, script.Length);
            Assert.Equal(3, script.Count(l => l == "\t INSERT INTO [ORT_DISGELENBELGE]"));
            // In the expected value lines, the first and third returns carry their customer number
            // as ABS(CHECKSUM(...)), while the second carries '1002' as a literal. The first
            // return's warehouse is empty.
            Assert.Equal(new[]
            {
                "(CONVERT(DATETIME,'3.12.2026 11:00:00', 103),'IA','IA000101',56,1,'TY2612001','E-Ticaret','Pazaryeri','Trendyol','','Ayşe Yılmaz','120.01.001',ABS(CHECKSUM('1001')),'249.9','STK-001 ','Pamuklu Tişört Beyaz ','Pamuklu Tişört Beyaz M ','1','20','249.9','1');",
                "(CONVERT(DATETIME,'3.12.2026 11:00:00', 103),'IA','IA000102',56,1,'TX2612001','E-Ticaret','Pazaryeri','Ticimax','102','Ayşe Yılmaz','120.01.001','1002','249.9','STK-001 ','Pamuklu Tişört Beyaz ','Pamuklu Tişört Beyaz M ','1','20','249.9','1');",
                "(CONVERT(DATETIME,'3.12.2026 11:00:00', 103),'IA','IA000103',56,1,'CS2612001','E-Ticaret','Pazaryeri','ÇiçekSepeti','102','Ayşe Yılmaz','120.01.001',ABS(CHECKSUM('1003')),'249.9','STK-001 ','Pamuklu Tişört Beyaz ','Pamuklu Tişört Beyaz M ','1','20','249.9','1');",
            }, script.Where(l => l.StartsWith("(")));
            var cp1254 = Encoding.GetEncoding(1254);
            // The copy must equal the script's lines joined with the platform newline plus a final
            // newline, encoded byte for byte in code page 1254.
            Assert.Equal(cp1254.GetBytes(string.Join(Environment.NewLine, script) + Environment.NewLine), File.ReadAllBytes(Path.Combine(Download, "3_INSERT.SQL")));
            form.Close();
        }

        [Fact]
        public void UnmatchedOrUninvoicedReturnsBlockTheTransferWithTheirCounts()
        {
            // CS-1001 stays unmapped and TY2612038 has no invoice. That gives one unmatched return
            // and one uninvoiced return, the two counts the message reports.
            var form = Open(Three, "TY-1001", "TY-1003", "TX-1001");
            DeleteScripts();

            Menu(form, "Ralvaro'ya Aktar");
            Assert.EndsWith("Stok eşleştirilmesi yapılmadan kayıtlar transfer edilemez.\n Eşleştirilmeyen Kayıt Adeti : 1\n\n"
                + "Faturalandırılmayan kayıtlar transfer edilemez. \n Faturalandırılmayan Kayıt Adeti : 1", TestEnv.Dialogs.Last());
            // A blocked transfer writes neither the script nor its copy.
            Assert.False(File.Exists(Path.Combine(ScriptFolder, "3_INSERT.SQL")));
            Assert.False(File.Exists(Path.Combine(Download, "3_INSERT.SQL")));

            // A check that fails, here on the unticked ÇiçekSepeti's unreadable settings, blocks it too.
            TestEnv.Sql("UPDATE \"GNL_BAGLANTILAR\" SET ayarlar = '{' WHERE aciklama LIKE 'Cicek%'");
            // With only two connections ticked, the uninvoiced return still blocks the transfer.
            Tick(form, "Trendyol", "Ticimax");
            Menu(form, "Ralvaro'ya Aktar");
            Assert.EndsWith("Faturalandırılmayan Kayıt Adeti : 1", TestEnv.Dialogs.Last());
            Assert.False(File.Exists(Path.Combine(Download, "3_INSERT.SQL")));

            // Index 1 shows matched returns only. Row 1 of that view is unticked, so the script
            // holds the two remaining returns.
            Field<RadioGroup>(form, "rgGridStatus").SelectedIndex = 1;
            Claims(form).SetRowCellValue(1, Claims(form).Columns["Transfer_Durumu"], false);
            TestEnv.Dialogs.Clear();
            Menu(form, "Ralvaro'ya Aktar");
            Assert.EndsWith("SQL script dosyası oluşturuldu .", TestEnv.Dialogs.Last());
            // Splitting a value line on commas puts the order number at index 7. The CONVERT call
            // takes up the first three pieces, then come the series, invoice number and two
            // numbers.
            Assert.Equal(new[] { "TY2612001", "TX2612001" }, File.ReadAllLines(Path.Combine(Download, "3_INSERT.SQL"), Encoding.GetEncoding(1254))
                .Where(l => l.StartsWith("(")).Select(l => l.Split(',')[7].Trim('\'')));
            form.Close();
        }

        [Fact]
        public void ExcelExportWritesTheShownRowsAndVisibleColumnsToTheRelativeWorkbookAndShowsWhyItCannotOpenIt()
        {
            var form = Open(Three);
            // A hidden column must be left out of the export.
            Field<GridView>(form, "gridOrdersView").Columns["Cari_Adi"].Visible = false;
            // The workbook path is relative, so it resolves against the current directory.
            File.Delete("SiparisRapor.xlsx");
            // The workbook is written first; opening it fails under Mono, which is shown, and the form goes on.
            Field<SimpleButton>(form, "butExcel").PerformClick();
            Assert.Contains(TestEnv.Dialogs, d => d.StartsWith("Hata: SendToExcel"));

            // The header row must list the captions of the visible columns in their on-screen
            // order.
            var columns = Claims(form).Columns.Where(c => c.Visible).OrderBy(c => c.VisibleIndex).ToList();
            using (var book = new XLWorkbook("SiparisRapor.xlsx"))
            {
                var sheet = book.Worksheet(1);
                // The sheet is named after the start and end dates of the range.
                Assert.Equal("01.12.2026 31.12.2026", sheet.Name);
                Assert.Equal(columns.Select(c => c.Caption), sheet.Row(1).Cells(1, columns.Count).Select(c => c.GetString()));
                Assert.DoesNotContain("Cari Adi", sheet.Row(1).Cells().Select(c => c.GetString()));
                int no = columns.FindIndex(c => c.FieldName == "Siparis_No") + 1;
                // Rows 2 to 5 hold the four returns in grid order, and row 6 must be empty.
                Assert.Equal(new[] { "TY2612001", "TY2612038", "TX2612001", "CS2612001" }, Enumerable.Range(2, 4).Select(r => sheet.Cell(r, no).GetString()));
                Assert.True(sheet.Row(6).IsEmpty());
            }

            File.Delete("SiparisRapor.xlsx");
            // The menu entry runs the same export, so the export notice is counted twice, once per
            // run.
            Menu(form, "Excel'e At");
            Assert.True(File.Exists("SiparisRapor.xlsx"));
            Assert.Equal(2, TestEnv.Dialogs.Count(d => d.Contains("Kayıtlar Excele Aktarılıyor")));
            form.Close();
        }

        [Fact]
        public void StockListOpensTheMappingDialogAndRematchesAfterIt()
        {
            var form = Open(Three);
            // No codes are mapped here, so every return starts unmatched.
            Assert.All(Rows(form), c => Assert.Equal("Eşleştirme Yapılmamış", c.Stok_Durumu));
            var grid = Grid(Claims(form));
            grid.CurrentCell = grid.Rows[2].Cells.Cast<DataGridViewCell>().First(c => c.Visible);

            var seen = new List<frmStocks>();
            // Modal presses the button and runs the callback on the dialog it opens. The callback
            // maps every code, so after the dialog closes the form must match the returns again.
            TestEnv.Modal<frmStocks>(() => TestEnv.Click(form, "butStocks"), stocks =>
            {
                seen.Add(stocks);
                TestEnv.Sql("UPDATE \"STK_ETICSTKES\" SET \"Es_stokkod\" = 'STK-001', \"Es_stokadi\" = 'Pamuklu Tişört Beyaz'");
            });
            Assert.Equal(StockMode.Tum, TestEnv.Get<StockMode>(seen.Single(), "sMode"));
            Assert.All(Rows(form), c => Assert.Equal("Eşleştirildi", c.Stok_Durumu));
            Assert.Equal("STK-001", Rows(form)[2].Rows[0].RalvaroStokKod);
            // Re-matching keeps the focused row and leaves the lines grid bound to that claim's
            // Rows list.
            Assert.Equal(2, grid.CurrentCell.RowIndex);
            Assert.Same(Rows(form)[2].Rows, Field<GridControl>(form, "gridRows").DataSource);

            // The context menu entry opens the same dialog a second time.
            TestEnv.Modal<frmStocks>(() => Menu(form, "Stok Listesi"), seen.Add);
            Assert.Equal(2, seen.Count);
            form.Close();
        }

        [Fact]
        public void DoubleClickOnALineOpensTheMappingDialogOnItsCode()
        {
            var form = Open(new[] { "Ticimax" });
            frmStocks seen = null;
            var lines = Field<GridView>(form, "gridRowsView");
            // A single click opens no dialog, so Modal runs out its short wait and throws. The
            // next call, a double click, does open it.
            Assert.Throws<TimeoutException>(() => TestEnv.Modal<frmStocks>(() => TestEnv.Invoke(form, "gridRowsView_RowClick", lines, new RowClickEventArgs(MouseButtons.Left, 1, 0, 0)), stocks => { }, 300));
            TestEnv.Modal<frmStocks>(() => TestEnv.Invoke(form, "gridRowsView_RowClick", lines, new RowClickEventArgs(MouseButtons.Left, 2, 0, 0)), stocks => seen = stocks);
            // A line's double click opens the dialog in Secilen mode on that line's code, not in
            // the Tum mode of the button.
            Assert.Equal(StockMode.Secilen, TestEnv.Get<StockMode>(seen, "sMode"));
            Assert.Equal("TX-1001", seen.SelectedGridStock.stockCode);
            form.Close();
        }

        [Fact]
        public void SelectAllClearAndTheStockStatusFilter()
        {
            // Only TX-1001 is mapped, so index 0 shows the three unmatched returns and index 1
            // shows the matched one.
            var form = Open(Three, "TX-1001");
            Field<SimpleButton>(form, "butDeSelectAll").PerformClick();
            Assert.All(Rows(form), c => Assert.False(c.Transfer_Durumu));
            Field<SimpleButton>(form, "butSelection").PerformClick();
            Assert.All(Rows(form), c => Assert.True(c.Transfer_Durumu));

            var status = Field<RadioGroup>(form, "rgGridStatus");
            status.SelectedIndex = 0;
            Assert.Equal(new[] { "TY2612001", "TY2612038", "CS2612001" }, Rows(form).Select(c => c.Siparis_No));
            status.SelectedIndex = 1;
            Assert.Equal(new[] { "TX2612001" }, Rows(form).Select(c => c.Siparis_No));
            // Clearing while filtered touches only the shown row. After switching back, the
            // unmatched returns are still ticked.
            Field<SimpleButton>(form, "butDeSelectAll").PerformClick();
            status.SelectedIndex = 0;
            Assert.All(Rows(form), c => Assert.True(c.Transfer_Durumu));
            form.Close();
        }

        [Fact]
        public void RightClickMenuOffersTheJobsAndItsEntriesRunThem()
        {
            var form = Open(Three);
            // Without a caption, Menu only opens the menu so its entries can be read.
            var menu = Menu(form);
            Assert.Equal(new[] { "Kayıtları Al", "Hepsini Seç", "Seçimi Temizle", "Stok Listesi", "Excel'e At", "Ralvaro'ya Aktar" }, menu.Items.Cast<ToolStripItem>().Select(i => i.Text));
            // The menu is closed so the next Menu call finds the newly opened one as the last
            // visible strip.
            menu.Close();
            Menu(form, "Seçimi Temizle");
            Assert.All(Rows(form), c => Assert.False(c.Transfer_Durumu));
            Menu(form, "Hepsini Seç");
            Assert.All(Rows(form), c => Assert.True(c.Transfer_Durumu));
            form.Close();
        }

        [Fact]
        public void ClickOnTheEmptyColumnPanelOpensTheColumnChooser()
        {
            var form = Open(Three);
            var grid = Grid(Claims(form));
            // A click inside the first visible cell must not open the column chooser.
            var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 0, false);
            TestEnv.Invoke(form, "gridOrdersView_Click", Claims(form), new MouseEventArgs(MouseButtons.Left, 1, cell.X + 2, cell.Y + 2, 0));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "Kolonlar");

            // A click near the top-left corner must not open it either.
            TestEnv.Invoke(form, "gridOrdersView_Click", Claims(form), new MouseEventArgs(MouseButtons.Left, 1, 2, 2, 0));
            Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f.Text == "Kolonlar");

            // Hiding every column after the fourth leaves empty space to the right of the last
            // visible column.
            foreach (var column in Claims(form).Columns.Skip(4))
                column.Visible = false;
            var last = grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Last();
            // A click 10 px right of the last visible column, near the top, lands on that empty
            // panel and opens the chooser.
            TestEnv.Invoke(form, "gridOrdersView_Click", Claims(form), new MouseEventArgs(MouseButtons.Left, 1, grid.GetColumnDisplayRectangle(last.Index, false).Right + 10, 5, 0));
            var chooser = Application.OpenForms.Cast<Form>().Single(f => f.Text == "Kolonlar");
            var list = chooser.Controls.OfType<CheckedListBox>().Single();
            // The chooser lists every column, hidden ones included.
            Assert.Equal(Claims(form).Columns.Count, list.Items.Count);
            // Ticking an entry shows its column at once, without closing the chooser.
            list.SetItemChecked(list.Items.IndexOf("Cari Adi"), true);
            Assert.True(Claims(form).Columns["Cari_Adi"].Visible);
            chooser.Close();
            form.Close();
        }
    }
}
