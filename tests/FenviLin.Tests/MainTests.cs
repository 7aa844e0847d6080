using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraTab;
using FenviLin.Forms;
using Microsoft.Extensions.DependencyInjection;
using System;
using System.Collections;
using System.Linq;
using Xunit;

namespace FenviLin.Tests
{
    public class MainTests
    {
        public static frmMain ShowMain()
        {
            var main = Program.ServiceProvider.GetRequiredService<frmMain>();
            if (main.IsDisposed)
                main = ActivatorUtilities.CreateInstance<frmMain>(Program.ServiceProvider);
            main.Show();
            TestEnv.Pump(() => TestEnv.Get<MemoEdit>(main, "memoUpdateNotes").Text.Length > 0);
            return main;
        }

        [Fact]
        public void StartShowsTheFirmsConnectionsTodaysChartAndVersion()
        {
            TestEnv.Start();
            TestEnv.Sql("INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, aciklama, baglanti_01) VALUES ('1', 'Trendyol demo', '1'), ('1', 'N11 demo', '2'), ('9', 'Başka firma', '1')");
            TestEnv.Sql("INSERT INTO \"STK_STOKBASLIK\" (belgetarihi, belgeno, belgetipi, belgetoplam) VALUES (@p0, 'A1', 6, 100)", DateTime.Today.AddHours(10));

            var main = ShowMain();

            var tiles = (IEnumerable)TestEnv.Get<GridControl>(main, "gridMainMarketplaceReport").DataSource;
            Assert.Equal(new[] { "Trendyol demo", "N11 demo" }, tiles.Cast<FenviLin.Class.cardViewDTO>().Select(t => t.aciklama));
            var chart = TestEnv.Get<ChartControl>(main, "homeChart");
            Assert.Equal(DateTime.Now.ToShortDateString() + " Sipariş Raporu", chart.Titles[0].Text);
            Assert.Equal("Güncelleme kayıtları alınamadı", TestEnv.Get<MemoEdit>(main, "memoUpdateNotes").Text);
            Assert.Equal(Program.ApplicationVersion, TestEnv.Get<DevExpress.XtraBars.BarStaticItem>(main, "barVersionText").Caption);
            main.Close();
        }

        [Fact]
        public void EveryMenuEntryOpensItsTabAndTheCloseButtonRemovesIt()
        {
            TestEnv.Start();
            var main = ShowMain();
            var tabs = TestEnv.Get<XtraTabControl>(main, "tabMain");
            foreach (var entry in new[] { "hBurgerOrders", "hBurgerClaims", "hBurgerAPIDefinitions", "hBurgerDashboard", "hBurgerSettings", "hBurgerLog", "hBurgerStocks" })
                TestEnv.Invoke(main, entry + "_Click", null, EventArgs.Empty);
            TestEnv.Settle();

            Assert.Equal(new[] { "tabMainPage", "tabPageOrders", "tabPageClaims", "tabPageAPIDefinitions", "tabPageDashboard", "tabPageSettings", "tabPageLogViewer", "tabPageStocks" },
                tabs.TabPages.Cast<XtraTabPage>().Select(p => p.Name));
            Assert.Empty(TestEnv.Dialogs);

            var pages = tabs.TabPages.Cast<XtraTabPage>().ToList();
            TestEnv.Invoke(main, "tabMain_CloseButtonClick", tabs, new DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs(pages[1]));
            TestEnv.Invoke(main, "tabMain_CloseButtonClick", tabs, new DevExpress.XtraTab.ViewInfo.ClosePageButtonEventArgs(pages[0]));
            Assert.Equal(new[] { "tabMainPage", "tabPageClaims" }, tabs.TabPages.Cast<XtraTabPage>().Take(2).Select(p => p.Name));
            main.Close();
        }
    }
}
