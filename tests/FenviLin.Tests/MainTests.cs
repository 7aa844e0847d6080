/*
 * Checks the main form: what startup shows, loading the marketplace tiles from a worker thread,
 * reading the ini switch, and opening and closing tabs from the menu. ShowMain is the shared entry
 * point, and the dashboard tests use it too. It reuses the form from the service provider and
 * waits until startup has filled the update-notes memo. Each test closes the form it shows, so the
 * next ShowMain finds that form disposed and builds a new one.
 */
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using FenviLin.Forms;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Xunit;

namespace FenviLin.Tests
{
    public class MainTests
    {
        public static frmMain ShowMain()
        {
            var main = Program.ServiceProvider.GetRequiredService<frmMain>();
            // A shown form is disposed when closed, so if an earlier test closed the container's
            // instance, a new one is built with its dependencies from the same provider.
            if (main.IsDisposed)
                main = ActivatorUtilities.CreateInstance<frmMain>(Program.ServiceProvider);
            main.Show();
            // The memo gets text once startup finishes, either the notes or a fallback message, so
            // waiting on it keeps later asserts off half-loaded controls.
            TestEnv.Pump(() => TestEnv.Get<MemoEdit>(main, "memoUpdateNotes").Text.Length > 0);
            return main;
        }

        [Fact]
        public void StartShowsTheFirmsConnectionsTodaysChartAndVersion()
        {
            TestEnv.Start();
            // Two connections belong to firm '1' and one to firm '9'; only the first two, in
            // insert order, are expected as tiles.
            TestEnv.Sql("INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, aciklama, baglanti_01) VALUES ('1', 'Trendyol demo', '1'), ('1', 'N11 demo', '2'), ('9', 'Başka firma', '1')");
            TestEnv.Sql("INSERT INTO \"STK_STOKBASLIK\" (belgetarihi, belgeno, belgetipi, belgetoplam) VALUES (@p0, 'A1', 6, 100)", DateTime.Today.AddHours(10));

            var main = ShowMain();

            var tiles = (IEnumerable)TestEnv.Get<GridControl>(main, "gridMainMarketplaceReport").DataSource;
            Assert.Equal(new[] { "Trendyol demo", "N11 demo" }, tiles.Cast<FenviLin.Class.cardViewDTO>().Select(t => t.aciklama));
            var chart = TestEnv.Get<ChartControl>(main, "homeChart");
            Assert.Equal(DateTime.Now.ToShortDateString() + " Sipariş Raporu", chart.Titles[0].Text);
            // This fallback text is what the memo shows when the update records cannot be fetched.
            Assert.Equal("Güncelleme kayıtları alınamadı", TestEnv.Get<MemoEdit>(main, "memoUpdateNotes").Text);
            Assert.Equal(Program.ApplicationVersion, TestEnv.Get<DevExpress.XtraBars.BarStaticItem>(main, "barVersionText").Caption);
            main.Close();
        }

        [Fact]
        public void SetCardGridRunOnAWorkerThreadAsAtStartTouchesTheTilesOnlyFromTheUiThread()
        {
            TestEnv.Start();
            TestEnv.Sql("INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, aciklama, baglanti_01) VALUES ('1', 'Trendyol demo', '1')");
            var main = ShowMain();
            // This row is added after startup, so a count of 2 tiles proves that SetCardGrid
            // reloaded from the database.
            TestEnv.Sql("INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, aciklama, baglanti_01) VALUES ('1', 'N11 demo', '2')");
            // WinForms' own check (on under a debugger) turns a control touched off its thread into an error.
            Control.CheckForIllegalCrossThreadCalls = true;
            try
            {
                // Messages are pumped instead of blocking on the task. Work the method hands back
                // to the UI thread can then still run, where a blocking wait would stall it.
                var load = Task.Run(() => main.SetCardGrid());
                TestEnv.Pump(() => load.IsCompleted);
                Assert.Null(load.Exception);
                TestEnv.Settle();
                Assert.Equal(2, ((IEnumerable)TestEnv.Get<GridControl>(main, "gridMainMarketplaceReport").DataSource).Cast<object>().Count());
            }
            finally
            {
                // Reset in finally, so a failure here does not turn cross-thread touches in later
                // tests into errors.
                Control.CheckForIllegalCrossThreadCalls = false;
                main.Close();
            }
        }

        [Fact]
        public void AnUpperCaseIniSwitchIsReadUnderTheTurkishCulture()
        {
            TestEnv.Start();
            string firm = Program.DBName;
            // DBName is cleared so the call must set it again from the ini file. It is restored
            // before the assert, so a failure still leaves the setting intact.
            Program.DBName = null;
            // The switch is upper case. Lower-casing it under Turkish rules gives a dotless ı, so
            // a culture-sensitive comparison would miss it.
            TestEnv.Call("GetIniAndSetDefaultSettings", new object[] { new[] { "-INI", Path.Combine(TestEnv.IniFolder, "Ralvaro E-Ticaret.ini") } });
            string read = Program.DBName;
            Program.DBName = firm;
            Assert.Equal(firm, read);
        }

        [Fact]
        public void EveryMenuEntryOpensItsTabAndTheCloseButtonRemovesIt()
        {
            TestEnv.Start();
            var main = ShowMain();
            var tabs = TestEnv.Get<XtraTabControl>(main, "tabMain");
            // The menu handlers are called in this order, and the tabs are expected in the same
            // order after the main page.
            foreach (var entry in new[] { "hBurgerOrders", "hBurgerClaims", "hBurgerAPIDefinitions", "hBurgerDashboard", "hBurgerSettings", "hBurgerLog", "hBurgerStocks" })
                TestEnv.Invoke(main, entry + "_Click", null, EventArgs.Empty);
            TestEnv.Settle();

            Assert.Equal(new[] { "tabMainPage", "tabPageOrders", "tabPageClaims", "tabPageAPIDefinitions", "tabPageDashboard", "tabPageSettings", "tabPageLogViewer", "tabPageStocks" },
                tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Name));
            Assert.Empty(TestEnv.Dialogs);

            var pages = tabs.TabPages.Cast<XtraTabPage>().ToList();
            // Closing the orders page removes it, while the close request for the main page leaves
            // that page in place. The main page stays first and the claims page moves up to
            // second.
            TestEnv.Invoke(main, "tabMain_CloseButtonClick", tabs, new DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs(pages[1]));
            TestEnv.Invoke(main, "tabMain_CloseButtonClick", tabs, new DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs(pages[0]));
            Assert.Equal(new[] { "tabMainPage", "tabPageClaims" }, tabs.TabPages.Cast<XtraTabPage>().Take(2).Select(p => p.Name));
            main.Close();
        }
    }
}
