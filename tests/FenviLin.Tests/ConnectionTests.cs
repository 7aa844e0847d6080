/*
 * Tests the connection list form and the connection settings form against the test database.
 * Connection seeds GNL_BAGLANTILAR rows, and AccountPlanAndWarehouses seeds the account plan and
 * warehouse tables the settings form offers. Forms are either shown directly or caught as modal
 * dialogs by TestEnv.Modal, and TestEnv.Pump waits for the grid to bind or the title to be set.
 * Inputs go into the forms' controls through the FormFields.Get extension. Results are read back
 * from the stored row and from its settings JSON via SettingsCreator.
 */
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using FenviLin.Class;
using FenviLin.Forms;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.DTO;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace FenviLin.Tests
{
    /// <summary>Api Tanımları: the connection list, the connection settings form and its parameters.</summary>
    public class ConnectionTests
    {
        /// <summary>
        /// The failure message is matched with Contains, so whatever surrounds it in the dialog
        /// text does not matter.
        /// </summary>
        const string Failed = "Girilen tanımlar ile api doğrulanamadı";

        static void AccountPlanAndWarehouses()
        {
            // Both tables are seeded out of order, so the ordered lists the form shows prove that
            // it sorts them.
            TestEnv.Sql("INSERT INTO \"ORT_PLAN\" (plantur, plankod, planadi) VALUES (5, '120.01', 'Grup'), (6, '120.01.002', 'B'), (6, '120.01.001', 'A')");
            TestEnv.Sql("INSERT INTO \"GRP_DEPOYERI\" (kod, seviye, aciklama) VALUES (10, 2, 'Depolar'), (102, 3, 'E-Ticaret Deposu'), (101, 3, 'Ana Depo')");
        }

        static void Connection(string firm, Marketplace market, string apiName, CustomSettings settings = null)
        {
            // The marketplace goes into baglanti_01 as its number, and key, secret and role are
            // derived from the marketplace name. Passing no settings stores a null ayarlar.
            TestEnv.Sql("INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, baglanti_01, baglanti_02, baglanti_03, baglanti_04, baglanti_05, ayarlar) VALUES (@p0, @p1, @p2, @p3, @p4, @p5, @p6)",
                firm, ((int)market).ToString(), apiName, market + "-key", market + "-secret", market + "-role", settings == null ? null : SettingsCreator.CreateSettingsJson(settings));
        }

        static frmAPIDefinitions ShowList()
        {
            var list = new frmAPIDefinitions();
            list.Show();
            // The list binds its grid after Show returns, so the test waits until DataSource is
            // set.
            TestEnv.Pump(() => list.Get<GridControl>("gridSettings").DataSource != null);
            return list;
        }

        static string[] Rows(frmAPIDefinitions list)
        {
            // A grid not yet bound reads as an empty list, not as an error.
            return ((IEnumerable)list.Get<GridControl>("gridSettings").DataSource ?? new object[0]).Cast<APIDefinitionsDTO>().Select(r => r.MarketplaceName + " " + r.ApiName).ToArray();
        }

        static frmSettingsInfoV2 ShowSettings(int id)
        {
            var form = new frmSettingsInfoV2(id);
            form.Show();
            // The title gains its mode suffix, such as '(Yeni)' or '(Düzelt)', once loading ends.
            // This wait marks the form as ready.
            TestEnv.Pump(() => form.Text.EndsWith(")"));
            return form;
        }

        /// <summary>
        /// The editable DataGridView sits inside the GridControl's first child control.
        /// </summary>
        static DataGridView Cells(Form form, string grid) => form.Get<GridControl>(grid).Controls[0].Controls.OfType<DataGridView>().Single();

        static void Fill(frmSettingsInfoV2 form, Marketplace market, string key)
        {
            // The marketplace is chosen first, since that choice changes which fields the form
            // shows.
            form.Get<ImageComboBoxEdit>("cbMarketplace").EditValue = (int)market;
            form.Get<TextEdit>("txtApiName").Text = "demo";
            form.Get<TextEdit>("txtApiKey").Text = key;
            form.Get<TextEdit>("txtApiSecret").Text = market + "-secret";
            // The Ticimax role field takes a URL. For example, Trendyol gets 'Trendyol-role'.
            form.Get<TextEdit>("txtRoleName").Text = market == Marketplace.Ticimax ? "https://ticimax.example" : market + "-role";
            form.Get<TextEdit>("txtRolePass").Text = market + "-pass";
        }

        /// <summary>Types into a parameter grid cell as a user does: pick the cell, edit, leave.</summary>
        static void Type(DataGridView grid, int row, string header, string text)
        {
            // The cell is found by its header text, so renaming a column caption breaks these
            // tests.
            grid.CurrentCell = grid[grid.Columns.Cast<DataGridViewColumn>().First(c => c.HeaderText == header).Index, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            // Marking the cell dirty before EndEdit commits the typed text to the bound row.
            // DoEvents lets the grid finish handling it.
            grid.NotifyCurrentCellDirty(true);
            grid.EndEdit();
            Application.DoEvents();
        }

        [Fact]
        public void TheListShowsThisFirmsConnections()
        {
            TestEnv.Start();
            // Rows for firm '9' must not be listed, and each listed row reads as marketplace name
            // plus API name.
            Connection("1", Marketplace.Trendyol, "Mağaza");
            Connection("9", Marketplace.N11, "Başka firma");
            Connection("1", Marketplace.TrendyolGo, "Hızlı");

            var list = ShowList();

            Assert.Equal(new[] { "Trendyol Mağaza", "TrendyolGo Hızlı" }, Rows(list));
            list.Close();
        }

        [Fact]
        public void YeniOpensEmptyAndKaydetStoresTheCheckedConnectionWithItsSettings()
        {
            TestEnv.Start();
            AccountPlanAndWarehouses();
            var list = ShowList();

            // Modal presses New and runs the callback on the settings dialog it opens.
            TestEnv.Modal<frmSettingsInfoV2>(() => TestEnv.Click(list, "butNew"), f =>
            {
                TestEnv.Pump(() => f.Text.EndsWith(")"));
                Assert.EndsWith("(Yeni)", f.Text);
                Assert.Null(f.Get<ImageComboBoxEdit>("cbMarketplace").EditValue);
                Assert.False(f.Get<NavigationFrame>("navFrame").Visible);
                // Only the level-6 accounts are offered as customer codes, in code order.
                Assert.Equal(new[] { "120.01.001", "120.01.002" }, ((List<planKodDTO>)f.Get<LookUpEdit>("cbCurrentCode").Properties.DataSource).Select(p => p.plankod));
                Assert.Equal(new[] { "Ana Depo", "E-Ticaret Deposu" }, ((List<depoYeriDTO>)f.Get<LookUpEdit>("cbStorageName").Properties.DataSource).Select(d => d.aciklama));

                // Once a marketplace is filled in, the settings frame appears and the role field
                // is relabelled. The save button stays hidden until the API check passes.
                Fill(f, Marketplace.Trendyol, "Trendyol-key");
                Assert.True(f.Get<NavigationFrame>("navFrame").Visible);
                Assert.Equal("Supplier ID", f.Get<LayoutControlItem>("lyRoleName").Text);
                Assert.False(f.Get<LayoutControlItem>("lyRolePass").Visible);
                Assert.False(f.Get<SimpleButton>("butApprove").Visible);
                TestEnv.Click(f, "butCheckAPI");
                TestEnv.Pump(() => f.Get<SimpleButton>("butApprove").Visible);
                Assert.True(f.Get<AccordionControlElement>("accTrendyol").Visible);

                // Choosing AyriCari swaps the customer code field for a group field, which lists
                // only the level-5 plan entry.
                f.Get<LookUpEdit>("cbCurrentUsage").EditValue = CurrentSettings.AyriCari;
                Assert.True(f.Get<LayoutControlItem>("lyCurrentGroup").Visible);
                Assert.False(f.Get<LayoutControlItem>("lyCurrentCode").Visible);
                Assert.Equal(new[] { "120.01" }, ((List<planKodDTO>)f.Get<LookUpEdit>("cbCurrentGroup").Properties.DataSource).Select(p => p.plankod));
                f.Get<LookUpEdit>("cbCurrentGroup").EditValue = "120.01";
                f.Get<LookUpEdit>("cbStorageName").EditValue = 102;
                TestEnv.Click(f, "butApprove");
            });

            Assert.Contains(TestEnv.Dialogs, d => d.Contains("Kayıt başarı ile eklendi."));
            TestEnv.Pump(() => Rows(list).Length == 1);
            Assert.Equal(new[] { "Trendyol demo" }, Rows(list));
            // The stored row is flattened with '|' so one assert checks each column, the last two
            // included as they are written.
            Assert.Equal("1|Trendyol demo|1|Trendyol-key|Trendyol-secret|Trendyol-role|19|510", TestEnv.Scalar(
                "SELECT concat_ws('|', veritabaniadi, aciklama, baglanti_01, baglanti_03, baglanti_04, baglanti_05, kayit_tipi, tablo_no) FROM \"GNL_BAGLANTILAR\""));
            // The stored JSON is read back to confirm the three choices made in the dialog.
            var saved = SettingsCreator.ReadSettingsJson((string)TestEnv.Scalar("SELECT ayarlar FROM \"GNL_BAGLANTILAR\""));
            Assert.Equal(CurrentSettings.AyriCari, saved.CurrentSetting);
            Assert.Equal("120.01", saved.CurrentGroup);
            Assert.Equal("102", saved.StorageCode);
            list.Close();
        }

        [Theory]
        [InlineData(Marketplace.Trendyol, "accTrendyol")]
        [InlineData(Marketplace.N11, "accN11")]
        [InlineData(Marketplace.GittiGidiyor, "accGittiGidiyor")]
        [InlineData(Marketplace.Tsoft, "accTsoft")]
        [InlineData(Marketplace.Ticimax, "accTicimax")]
        public void KontrolEtAcceptsTheStoresKeyAndTurnsDownAWrongOne(Marketplace market, string page)
        {
            TestEnv.Start();
            // The Ticimax check only builds the engine (jobs.md 5.2), so only its right key is tried.
            foreach (var key in market == Marketplace.Ticimax ? new[] { market + "-key" } : new[] { market + "-key", "wrong-key" })
            {
                TestEnv.Dialogs.Clear();
                var f = ShowSettings(0);
                Fill(f, market, key);
                TestEnv.Click(f, "butCheckAPI");
                TestEnv.Settle();

                // Each marketplace's own key must pass, and 'wrong-key' must fail with exactly one
                // failure dialog.
                bool right = key != "wrong-key";
                Assert.Equal(right, f.Get<SimpleButton>("butApprove").Visible);
                Assert.Equal(right, f.Get<AccordionControlElement>(page).Visible);
                Assert.Equal(right ? 0 : 1, TestEnv.Dialogs.Count(d => d.Contains(Failed)));
                f.Close();
            }
        }

        [Fact]
        public void KaydetWithAnEmptyRequiredFieldMarksItAndStoresNothing()
        {
            TestEnv.Start();
            var f = ShowSettings(0);
            // An empty key leaves a required field blank while the rest of the form is filled.
            Fill(f, Marketplace.HepsiBurada, "");
            f.Get<LookUpEdit>("cbCurrentCode").EditValue = "120.01.001";

            TestEnv.Click(f, "butApprove");

            Assert.Equal("Bu alan boş bırakılamaz.", f.Get<TextEdit>("txtApiKey").ErrorText);
            Assert.Contains(TestEnv.Dialogs, d => d.Contains("Eksik Alan") && d.Contains("Api Key -  Bu alan boş bırakılamaz."));
            Assert.True(f.Visible);
            // count(*) comes back as a 64-bit value, hence 0L. Nothing may be stored.
            Assert.Equal(0L, TestEnv.Scalar("SELECT count(*) FROM \"GNL_BAGLANTILAR\""));
            f.Close();
        }

        [Fact]
        public void CariParametreleriShowsTheStoredRowsTakesEditsAndNewRowsAndKaydetStoresThem()
        {
            TestEnv.Start();
            Connection("1", Marketplace.HepsiBurada, "demo", new CustomSettings
            {
                CurrentSetting = CurrentSettings.TekCari,
                CurrentCode = "120.01.001",
                Parameters = new List<ParamsDTO> { new ParamsDTO { ParamName = "Web", ParamType = ParamType.Cari, ParamValue = "120.01.001" } }
            });
            var f = ShowSettings(1);

            // The handler is called directly with a null sender, and Modal catches the parameter
            // dialog it opens.
            TestEnv.Modal<frmParameters>(() => TestEnv.Invoke(f, "butParameters_Click", null, EventArgs.Empty), p =>
            {
                var cells = Cells(p, "gridParameters");
                Assert.Equal("Web", p.Get<DevExpress.XtraGrid.Views.Grid.GridView>("gridViewParameters").GetRowCellValue(0, "ParamName"));
                // Row 0 edits the stored parameter, and rows from 1 on are typed into the grid's
                // new row.
                Type(cells, 0, "Parametre Değeri", "120.01.002");
                Type(cells, 1, "Parametre Adı", "Mağaza");
                Type(cells, 1, "Parametre Tipi", "Konum");
                Type(cells, 1, "Parametre Değeri", "5");
                TestEnv.Click(p, "butApprove");
            });

            // The dialog's changes reach f.Params before the connection is saved.
            Assert.Equal(new[] { "Web Cari 120.01.002", "Mağaza Konum 5" }, f.Params.Select(x => x.ParamName + " " + x.ParamType + " " + x.ParamValue));
            TestEnv.Click(f, "butApprove");
            var stored = SettingsCreator.ReadSettingsJson((string)TestEnv.Scalar("SELECT ayarlar FROM \"GNL_BAGLANTILAR\""));
            Assert.Equal(new[] { "Web Cari 120.01.002", "Mağaza Konum 5" }, stored.Parameters.Select(x => x.ParamName + " " + x.ParamType + " " + x.ParamValue));
            // A successful save closes the settings form.
            Assert.False(f.Visible);
        }

        [Fact]
        public void CariParametreleriOfANewConnectionTakesNewRows()
        {
            TestEnv.Start();
            var f = ShowSettings(0);

            TestEnv.Modal<frmParameters>(() => TestEnv.Invoke(f, "butParameters_Click", null, EventArgs.Empty), p =>
            {
                var cells = Cells(p, "gridParameters");
                Type(cells, 0, "Parametre Adı", "Mağaza");
                Type(cells, 0, "Parametre Tipi", "Konum");
                Type(cells, 0, "Parametre Değeri", "5");
                TestEnv.Click(p, "butApprove");
            });

            Assert.Equal(new[] { "Mağaza Konum 5" }, f.Params.Select(x => x.ParamName + " " + x.ParamType + " " + x.ParamValue));
            f.Close();
        }

        [Fact]
        public void DuzeltShowsTheStoredConnectionLocksTheMarketplaceAndKaydetKeepsWhatWasNotTouched()
        {
            TestEnv.Start();
            // Every setting is given a value, so the JSON comparison after saving shows that none
            // is lost or reset.
            var settings = new CustomSettings
            {
                CurrentSetting = CurrentSettings.TekCari,
                CurrentCode = "120.01.002",
                CurrentGroup = "120.01",
                DocumentType = DocumentType.Fatura,
                StockUsage = StockSettings.Evet,
                StockExc = StockSettings.Evet,
                ExtraDsec = StockSettings.Evet,
                StorageCode = "101",
                currentGroupSetting = CurrentGroupSetting.YeniCari,
                trendyolGroupOrders = TrendyolGroupOrders.Evet,
                ticimaxBankCommission = TicimaxBankCommission.Evet,
                Parameters = new List<ParamsDTO> { new ParamsDTO { ParamName = "Web", ParamType = ParamType.Konum, ParamValue = "5" } }
            };
            Connection("1", Marketplace.Trendyol, "demo", settings);
            var list = ShowList();

            TestEnv.Modal<frmSettingsInfoV2>(() => TestEnv.Click(list, "butEdit"), f =>
            {
                TestEnv.Pump(() => f.Text.EndsWith(")"));
                Assert.EndsWith("(Düzelt)", f.Text);
                // The stored marketplace is shown and the combo is disabled, so it cannot be
                // changed while editing.
                Assert.Equal(1, f.Get<ImageComboBoxEdit>("cbMarketplace").EditValue);
                Assert.False(f.Get<ImageComboBoxEdit>("cbMarketplace").Enabled);
                Assert.Equal("Trendyol-key", f.Get<TextEdit>("txtApiKey").Text);
                Assert.Equal("Trendyol-role", f.Get<TextEdit>("txtRoleName").Text);
                Assert.Equal("120.01.002", f.Get<LookUpEdit>("cbCurrentCode").EditValue);
                Assert.Equal(DocumentType.Fatura, f.Get<LookUpEdit>("cbDocumentTypes").EditValue);
                Assert.Equal(TrendyolGroupOrders.Evet, f.Get<LookUpEdit>("cbTrendyolGroupOrderSettings").EditValue);
                // Only the document type is changed, and the expected JSON applies the same change
                // below.
                f.Get<LookUpEdit>("cbDocumentTypes").EditValue = DocumentType.Siparis;
                TestEnv.Click(f, "butCheckAPI");
                TestEnv.Pump(() => f.Get<SimpleButton>("butApprove").Visible);
                TestEnv.Click(f, "butApprove");
            });

            Assert.Contains(TestEnv.Dialogs, d => d.Contains("Kayıt başarı ile eklendi."));
            settings.DocumentType = DocumentType.Siparis;
            // The whole stored JSON must equal the original settings with that one change applied.
            Assert.Equal(SettingsCreator.CreateSettingsJson(settings), TestEnv.Scalar("SELECT ayarlar FROM \"GNL_BAGLANTILAR\""));
            list.Close();
        }

        [Fact]
        public void SilAsksAndRemovesOnlyTheChosenConnectionOnYes()
        {
            TestEnv.Start();
            Connection("1", Marketplace.Trendyol, "demo");
            Connection("1", Marketplace.N11, "demo");
            var list = ShowList();
            var cells = Cells(list, "gridSettings");

            // The second row is chosen twice, once answering No and once Yes. Only the Yes removes
            // it.
            foreach (var answer in new[] { DialogResult.No, DialogResult.Yes })
            {
                cells.CurrentCell = cells[cells.Columns.Cast<DataGridViewColumn>().First(c => c.Visible).Index, 1];
                TestEnv.Answer = answer;
                TestEnv.Click(list, "butDelete");
                // Deleting rebinds the grid, so the test waits for DataSource before the next
                // round.
                TestEnv.Pump(() => list.Get<GridControl>("gridSettings").DataSource != null);
            }

            Assert.Equal(2, TestEnv.Dialogs.Count(d => d.Contains("Seçilen kayıt silinecektir.")));
            Assert.Equal(new[] { "Trendyol demo" }, Rows(list));
            // Only the first connection's baglanti_01 value remains in the table.
            Assert.Equal("1", TestEnv.Scalar("SELECT string_agg(baglanti_01, ',') FROM \"GNL_BAGLANTILAR\""));
            list.Close();
        }
    }

    static class FormFields
    {
        /// <summary>
        /// This extension lets tests read any named form member, as Field does for the returns
        /// form.
        /// </summary>
        public static T Get<T>(this Form form, string field) => TestEnv.Get<T>(form, field);
    }
}
