/*
 * These tests check how the order, note and return script writers turn marketplace orders into SQL
 * insert lines, plus a stock-code insert and an order total report. Connection settings come
 * either from database rows that `Connections` inserts and reads back, or from one in-memory
 * connection with ID 1 built by `InMemory`. `Order` and `Claim` build fixed fixtures whose `IDApi`
 * picks the connection. The file tests compare the written lines with a copy in the download
 * folder read as code page 1254, while the in-memory tests read one `StringWriter`.
 * `TestEnv.Start` runs before any test that uses the database, folders or dialogs.
 */
using FenviLin.Class;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Models;
using Ralvaro.Core.Repository.Abstract;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Xunit;

namespace FenviLin.Tests
{
    public class ScriptTests
    {
        /// <summary>
        /// `Written` reads the Download copies with this encoding, so a copy in another encoding
        /// would fail the line comparison.
        /// </summary>
        static readonly Encoding Turkish = Encoding.GetEncoding(1254);
        /// <summary>
        /// The `120.01.001` code appears in rows written for single-account connections.
        /// </summary>
        static readonly CustomSettings SingleAccount = new CustomSettings { CurrentSetting = CurrentSettings.TekCari, CurrentCode = "120.01.001" };
        /// <summary>
        /// The `120.05` group appears as a prefix on account codes in rows written for
        /// group-account connections.
        /// </summary>
        static readonly CustomSettings GroupAccount = new CustomSettings { CurrentSetting = CurrentSettings.AyriCari, CurrentGroup = "120.05", DocumentType = DocumentType.Fatura };

        /// <summary>Stores the connections' settings JSON as the settings form does and reads them back (IDs 1, 2…).</summary>
        static List<GNL_BAGLANTILAR> Connections(params CustomSettings[] settings)
        {
            // Each inserted row becomes one connection, so the argument order decides which
            // settings an order with `IDApi` 1 or 2 gets.
            foreach (var s in settings)
                TestEnv.Sql("INSERT INTO \"GNL_BAGLANTILAR\" (veritabaniadi, aciklama, ayarlar) VALUES ('1', 'bağlantı', @p0)", SettingsCreator.CreateSettingsJson(s));
            return Program.ServiceProvider.GetRequiredService<IGNL_BAGLANTILAR_Service>().GetAll().ToList();
        }

        /// <summary>
        /// This connection is never stored, and its ID is 1, so only orders with `IDApi` 1 match
        /// it.
        /// </summary>
        static List<GNL_BAGLANTILAR> InMemory(CustomSettings s) => new List<GNL_BAGLANTILAR> { new GNL_BAGLANTILAR { ID = 1, ayarlar = SettingsCreator.CreateSettingsJson(s) } };

        /// <summary>
        /// Every order has one row: 2 × 249.9 = 499.8, less the discount of 20, gives the `Tutar`
        /// of 479.8 that PTTAvm rows carry as price.
        /// </summary>
        static GeneralOrder Order(int idApi, string marketplace, Marketplace type, string no)
        {
            return new GeneralOrder
            {
                IDApi = idApi, Transfer_Durumu = true, Pazaryeri = marketplace, PazaryeriType = type, Siparis_No = no,
                Siparis_Tarihi = new DateTime(2026, 12, 12, 10, 15, 0), Fatura_Tarihi = new DateTime(2026, 12, 12, 10, 15, 0),
                Cari_No = no + "-C", Cari_Adi = "Ayşe Yılmaz", Adres_No = no + "-A", E_Mail = "musteri@mail.example", FaturaIl = "İstanbul",
                FaturaIlce = "Kadıköy", FaturaToplam = 1078.8m, WebAdresi = "shop.example", OdemeTipi = "Kredi Kartı", KargoFirmasi = "Yurtiçi Kargo",
                KargoTakipNo = "KTN1", KargoAdres1 = "Örnek Mah.\n1. Sok.", KargoIl = "İzmir",
                Rows = { new GeneralOrder.OrderRows { Stok_Kod = "P-1", RalvaroStokKod = "STK-001", Stok_Adi = "Tişört", Depo = "102", Miktar = 2, Kdv_Orani = 20, Fiyat = 249.9m, Indirim_Tutari = 20, Tutar = 479.8m } }
            };
        }

        /// <summary>
        /// The return total 499.8 is the plain 2 × 249.9, with no discount.
        /// </summary>
        static ClaimOrder Claim(int idApi, string marketplace, string no)
        {
            return new ClaimOrder
            {
                IDApi = idApi, Transfer_Durumu = true, Pazaryeri = marketplace, Siparis_No = no, Iade_Tarihi = new DateTime(2026, 12, 15),
                Cari_No = no + "-C", Cari_Adi = "Ayşe Yılmaz", Fatura_Seri = "TYA", Fatura_No = "000123", FaturaToplam = 499.8m,
                Rows = { new ClaimOrder.ClaimRows { Stok_Kod = "P-1", RalvaroStokKod = "STK-001", Stok_Adi = "Tişört", Depo = "102", Miktar = 2, Kdv_Orani = 20, Fiyat = 249.9m } }
            };
        }

        static string Orders(CustomSettings s, GeneralOrder order)
        {
            var writer = new StringWriter();
            // `OrderScriptMaker` writes straight to the writer, so the lines can be checked
            // without touching the script folders.
            new OrderScript { Sets = InMemory(s) }.OrderScriptMaker(new List<GeneralOrder> { order }, writer);
            return writer.ToString();
        }

        /// <summary>The file's lines, and checks that the Download copy holds the same lines in code page 1254.</summary>
        static string[] Written(string file, string copy)
        {
            // The original is read with the default encoding, so equal arrays mean both files hold
            // the same text.
            var lines = File.ReadAllLines(file);
            Assert.Equal(lines, File.ReadAllLines(copy, Turkish));
            return lines;
        }

        [Fact]
        public void OrderWriterWritesTheTickedOrdersOfEachConnectionAndCopiesThemInCp1254()
        {
            TestEnv.Start();
            string file = Path.Combine(TestEnv.IniFolder, "3_INSERT.SQL");
            // The pre-filled line shows whether the writer replaces the file instead of appending
            // to it.
            File.WriteAllText(file, "eski satır\n");
            var unticked = Order(1, "N11", Marketplace.N11, "N11-2");
            unticked.Transfer_Durumu = false;
            // Of the four orders, only N11-1 (connection 1) and TY-1 (connection 2) should be
            // written: N11-2 is unticked, and no connection has ID 9.
            var orders = new List<GeneralOrder> { Order(1, "N11", Marketplace.N11, "N11-1"), Order(2, "Trendyol", Marketplace.Trendyol, "TY-1"), unticked, Order(9, "N11", Marketplace.N11, "N11-3") };

            Assert.True(new OrderScript { Sets = Connections(SingleAccount, GroupAccount) }.OrderWriter(orders));

            var lines = Written(file, Path.Combine(TestEnv.Download, "3_INSERT.SQL"));
            // One header per written order is expected, which is two here.
            Assert.Equal(2, lines.Count(l => l.Contains("INSERT INTO [ORT_DISGELENBELGE]")));
            Assert.DoesNotContain(lines, l => l.Contains("eski") || l.Contains("N11-2") || l.Contains("N11-3"));
            // In this N11 single-account row, belgeno is quoted and the fixed account code is
            // followed by `Cari_No`, while the values run through to the price type `1`.
            Assert.Contains("('N11-1','100000',CONVERT(DATETIME,'12.12.2026 10:15:00', 103),'E-Ticaret','Pazaryeri','N11','102', 6 ,-1,'Ayşe Yılmaz','KTN1','Ayşe Yılmaz','120.01.001','N11-1-C','','','musteri@mail.example','','','İstanbul','Kadıköy','1078.8','STK-001 ','Tişört ','Tişört ','2','20','249.9','20','1');", lines);
            // For the group-account Trendyol row, the account code is built in SQL from the group
            // and a checksum of `Cari_No`, not written as a literal.
            Assert.Contains(lines, l => l.StartsWith("('TY-1',") && l.Contains(", 20 ,-1,") && l.Contains(",CONCAT('120.05 ',ABS(CHECKSUM('TY-1-C'))),") && l.EndsWith(",'1078.8','STK-001 ','Tişört ','Tişört ','2','20','249.9','20','1');"));
        }

        [Fact]
        public void OrderRowsTakeTheConnectionsAccountShapeAndTheMarketplacesPriceType()
        {
            // This group account differs from `GroupAccount` only in its `YeniCari` group setting.
            var newAccount = new CustomSettings { CurrentSetting = CurrentSettings.AyriCari, CurrentGroup = "120.05", currentGroupSetting = CurrentGroupSetting.YeniCari };

            // Single account: the fixed code; Trendyol puts the address checksum in adresno, the others Cari_No.
            Assert.Contains(",'120.01.001',ABS(CHECKSUM('TY-1-A')),", Orders(SingleAccount, Order(1, "Trendyol", Marketplace.Trendyol, "TY-1")));
            Assert.Contains(",'120.01.001','N11-1-C',", Orders(SingleAccount, Order(1, "N11", Marketplace.N11, "N11-1")));
            // Group account: group and Cari_No (with tel1), or the group alone for a new account.
            string group = Orders(GroupAccount, Order(1, "N11", Marketplace.N11, "N11-1"));
            // A group account adds a `tel1` column at the end of the column list.
            Assert.Contains(",ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi,tel1)", group);
            Assert.Contains(",'120.05 N11-1-C',", group);
            // For a new account, the account column holds only the group, followed by an empty
            // value.
            Assert.Contains(",'Ayşe Yılmaz','120.05','',", Orders(newAccount, Order(1, "N11", Marketplace.N11, "N11-1")));

            // Price types: N11 sends the VAT-free unit price (1); PTTAvm the VAT-included amount (4), a numeric belgeno and transfer_kodu.
            Assert.EndsWith(",'2','20','249.9','20','1');" + Environment.NewLine, Orders(SingleAccount, Order(1, "N11", Marketplace.N11, "N11-1")));
            foreach (var s in new[] { SingleAccount, GroupAccount })
            {
                string ptt = Orders(s, Order(1, "PTTAvm", Marketplace.PTTAvm, "PTT-77"));
                // Exactly one value line is expected, and its belgeno is the number 77 from
                // `PTT-77`, unquoted.
                Assert.StartsWith("(77,CONVERT(", Assert.Single(ptt.Split('\n'), l => l.StartsWith("(")));
                // Both account shapes end PTTAvm rows with price 479.8, type 4, and the order
                // number as `transfer_kodu`.
                Assert.EndsWith(",'2','20','479.8','20','4','PTT-77');" + Environment.NewLine, ptt);
            }
        }

        [Fact]
        public void NoteWriterWritesOneRowPerFilledFieldOfEachTickedOrder()
        {
            TestEnv.Start();
            var group = new CustomSettings { CurrentSetting = CurrentSettings.AyriCari, CurrentGroup = "120.05", DocumentType = DocumentType.Fatura, currentGroupSetting = CurrentGroupSetting.OncekiCari };
            var orders = new List<GeneralOrder> { Order(1, "Trendyol", Marketplace.Trendyol, "TY-1"), Order(2, "N11", Marketplace.N11, "N11-1") };

            // TY-1 is connection 1 (single account) and N11-1 is connection 2 (group account,
            // previous account).
            Assert.True(new NoteScript { Sets = Connections(SingleAccount, group) }.NoteWriter(orders));

            var lines = Written(Path.Combine(TestEnv.IniFolder, "24_INSERT.SQL"), Path.Combine(TestEnv.Download, "24_INSERT.SQL"));
            var trendyol = lines.Where(l => l.StartsWith("('TY-1'")).ToList();
            var n11 = lines.Where(l => l.StartsWith("('N11-1'")).ToList();
            // Single account (Trendyol): the fixed code, the address checksum in hesapadi_01; an order also gets its send date.
            Assert.Equal(11, trendyol.Count);
            Assert.All(trendyol, l => Assert.StartsWith("('TY-1',CONVERT(DATETIME,'12.12.2026 10:15:00', 103), 6 ,-1,ABS(CHECKSUM('TY-1-A')),'120.01.001','','',", l));
            Assert.Contains(trendyol, l => l.EndsWith(",'TASIMA_GONDERIM_TARIHI','12.12.2026 10:15:00');"));
            // Group account, previous account: group and Cari_No; an invoice gets no send date.
            Assert.Equal(10, n11.Count);
            // Unlike the single-account line, the group line has the customer name where the
            // single line has the address checksum, and the account code is the literal group plus
            // `Cari_No`.
            Assert.All(n11, l => Assert.StartsWith("('N11-1',CONVERT(DATETIME,'12.12.2026 10:15:00', 103), 20 ,-1,'Ayşe Yılmaz','120.05 N11-1-C','','',", l));
            // The note fields are expected in this order, and the newline in `KargoAdresi` comes
            // out as a space.
            Assert.Equal(new[] { "TASIMA_WEB_ADRESI','shop.example", "TASIMA_ODEME_TIPI','Kredi Kartı", "TASIMA_ODEME_TARIHI','12.12.2026 10:15:00", "TASIMA_KARGO_UNVANI','Yurtiçi Kargo",
                "Sipariş No','N11-1", "E-Posta','musteri@mail.example", "Kargo Adresi','Örnek Mah. 1. Sok.", "Kargo İl','İzmir", "Kargo Firması','Yurtiçi Kargo", "Kargo Takip No','KTN1" },
                n11.Select(l => l.Substring(l.LastIndexOf(",'", l.LastIndexOf(",'") - 1) + 2).Replace("');", "")));
        }

        [Fact]
        public void NotesOfPttOrdersTakeANumericDocumentNumber()
        {
            foreach (var s in new[] { SingleAccount, new CustomSettings { CurrentSetting = CurrentSettings.AyriCari, CurrentGroup = "120.05" } })
            {
                var writer = new StringWriter();
                new NoteScript { Sets = InMemory(s) }.NoteWriterMaker(new List<GeneralOrder> { Order(1, "PTTAvm", Marketplace.PTTAvm, "PTT-77") }, writer);
                // Every value line, for both account shapes, starts with the numeric document
                // number 77.
                Assert.All(writer.ToString().Split('\n').Where(l => l.StartsWith("(")), l => Assert.StartsWith("(77,CONVERT(", l));
                Assert.Contains(s == SingleAccount ? ",'120.01.001'," : ",'120.05 PTT-77-C',", writer.ToString());
            }
        }

        [Fact]
        public void ClaimWriterWritesTheTickedReturnsBesideTheProgramAndIntoWinicebergDownload()
        {
            TestEnv.Start();
            // The test creates the fixed Download folder so that the copy has somewhere to be
            // written.
            Directory.CreateDirectory("/:/Winiceberg/Download");
            var other = Claim(2, "N11", "N11-9");
            other.Transfer_Durumu = false;

            // Here the order of connections is reversed: connection 1 is the group account and
            // connection 2 is the single account. N11-9 is unticked and should be left out.
            Assert.True(new ClaimScript { Sets = Connections(GroupAccount, SingleAccount) }.ClaimWriter(new List<ClaimOrder> { Claim(1, "Trendyol", "TY-1"), Claim(2, "N11", "N11-1"), other }));

            // Returns are written next to the test's `Program` assembly, not into
            // `TestEnv.IniFolder`.
            var lines = Written(Path.Combine(Path.GetDirectoryName(typeof(Program).Assembly.Location), "3_INSERT.SQL"), "/:/Winiceberg/Download/3_INSERT.SQL");
            Assert.Equal(2, lines.Count(l => l.Contains("INSERT INTO [ORT_DISGELENBELGE]")));
            // Trendyol returns under a group account get the group-and-checksum account code, and
            // the date shows midnight because `Iade_Tarihi` has no time part.
            Assert.Contains("(CONVERT(DATETIME,'15.12.2026 00:00:00', 103),'TYA','000123',56,1,'TY-1','E-Ticaret','Pazaryeri','Trendyol','102','Ayşe Yılmaz',CONCAT('120.05 ',ABS(CHECKSUM('TY-1-C'))),'499.8','STK-001 ','Tişört ','Tişört ','2','20','249.9','1');", lines);
            // The N11 return under the single account gets the fixed code followed by `Cari_No`.
            Assert.Contains(lines, l => l.Contains(",'N11','102','Ayşe Yılmaz','120.01.001','N11-1-C','499.8',"));
        }

        [Fact]
        public void ReturnRowsTakeTheConnectionsAccountShape()
        {
            string Run(CustomSettings s, string marketplace)
            {
                var writer = new StringWriter();
                new ClaimScript { Sets = InMemory(s) }.ClaimScriptMaker(new List<ClaimOrder> { Claim(1, marketplace, "R-1") }, writer);
                return writer.ToString();
            }

            // N11 and ÇiçekSepeti returns under a group account get the literal
            // group-plus-`Cari_No` code.
            Assert.Contains(",'Ayşe Yılmaz','120.05 R-1-C','499.8',", Run(GroupAccount, "N11"));
            Assert.Contains(",'Ayşe Yılmaz','120.05 R-1-C','499.8',", Run(GroupAccount, "ÇiçekSepeti"));
            // Under a single account, the ÇiçekSepeti return gets a checksum of `Cari_No` in the
            // column after the fixed code.
            Assert.Contains(",'Ayşe Yılmaz','120.01.001',ABS(CHECKSUM('R-1-C')),'499.8',", Run(SingleAccount, "ÇiçekSepeti"));
            // HepsiBurada under a group account gets the SQL-built code, as Trendyol does.
            Assert.Contains(",'Ayşe Yılmaz',CONCAT('120.05 ',ABS(CHECKSUM('R-1-C'))),'499.8',", Run(GroupAccount, "HepsiBurada"));
        }

        [Fact]
        public void WritersReportAFolderProblem()
        {
            TestEnv.Start();
            string saved = Program.FilePath;
            // The expected message names `yok/Download`, two levels above this path, which the
            // test never creates.
            Program.FilePath = Path.Combine(TestEnv.Root, "yok", "a", "b");
            Directory.CreateDirectory(Program.FilePath);
            try
            {
                var orders = new List<GeneralOrder> { Order(1, "N11", Marketplace.N11, "N11-1") };
                // `OrderWriter` lets the folder problem escape as an exception.
                var error = Assert.Throws<Exception>(() => new OrderScript { Sets = InMemory(SingleAccount) }.OrderWriter(orders));
                Assert.Equal("Klasör Yolu : " + Path.Combine(TestEnv.Root, "yok", "Download"), error.Message);

                // `NoteWriter` instead returns false and shows exactly one dialog.
                Assert.False(new NoteScript { Sets = InMemory(SingleAccount) }.NoteWriter(orders));
                Assert.StartsWith("Hata: $NoteWriter", Assert.Single(TestEnv.Dialogs));
            }
            finally
            {
                // `FilePath` is static, so it is put back even when an assertion fails, before
                // other tests run.
                Program.FilePath = saved;
            }
            // No connection ticked: the returns writer blames the folder too.
            Assert.Equal("Klasör bulunamadı !", Assert.Throws<Exception>(() => new ClaimScript().ClaimWriter(new List<ClaimOrder>())).Message);
        }

        [Fact]
        public void AddIfNotExistSkipsACodeTheConnectionHasRecorded()
        {
            TestEnv.Start();
            var service = Program.ServiceProvider.GetRequiredService<ISTK_ETICSTKES_Service>();
            // Only the connection, code and mapped code vary between the stock rows built here.
            STK_ETICSTKES Stock(int connection, string code) => new STK_ETICSTKES { konum = 100000, IOdurum = -1, kayitdamga = Guid.NewGuid(), IDpazaryeri = connection, stokkod = code };
            var mapped = Stock(1, "P-1");
            mapped.Es_stokkod = "STK-001";
            service.AddIfNotExist(mapped);

            // Repeating connection 1 and code P-1 still returns true, but the final listing shows
            // no second row for it.
            Assert.True(service.AddIfNotExist(Stock(1, "P-1")));
            Assert.True(service.AddIfNotExist(Stock(2, "P-1")));
            Assert.True(service.AddIfNotExist(Stock(1, "P-2")));

            // Rows differing in connection or code are added, and the first row keeps its mapped
            // code STK-001.
            Assert.Equal(new[] { "1 P-1 STK-001", "2 P-1 ", "1 P-2 " }, service.GetAll().OrderBy(s => s.ID).Select(s => s.IDpazaryeri + " " + s.stokkod + " " + s.Es_stokkod));
        }

        [Fact]
        public void OrderReportSumsOrdersAndInvoicesInTheRangePerDayOrMonth()
        {
            TestEnv.Start();
            // Types 6 and 20 are counted and type 3 is not. The 23:59 row and the midnight row on
            // 03.12 lie outside the daily range.
            foreach (var (date, type, total) in new[] { ("2026-11-30 23:59", 6, 5), ("2026-12-01 00:00", 6, 100), ("2026-12-01 23:30", 20, 50), ("2026-12-02 09:00", 6, 30), ("2026-12-02 10:00", 3, 999), ("2026-12-03 00:00", 6, 7) })
                TestEnv.Sql("INSERT INTO \"STK_STOKBASLIK\" (belgetarihi, belgeno, belgetipi, belgetoplam) VALUES (@p0, 'B', @p1, @p2)", DateTime.Parse(date), type, total);
            var service = Program.ServiceProvider.GetRequiredService<ISTK_STOKBASLIKRAPOR_Service>();

            // Per day: 01.12 sums 100 + 50 = 150, 02.12 has 30, and the 999 of type 3 is left out.
            Assert.Equal(new[] { "01.12.2026 150", "02.12.2026 30" }, service.GetAll("01.12.2026 00:00:00", "02.12.2026 23:59:59", false).Select(r => r.istatistikAdi + " " + r.Belgetoplam.ToString("0")));
            // Per month: November has the single 5, and December sums 100 + 50 + 30 + 7 = 187.
            Assert.Equal(new[] { "11.2026 5", "12.2026 187" }, service.GetAll("01.11.2026 00:00:00", "31.12.2026 23:59:59", true).Select(r => r.istatistikAdi + " " + r.Belgetoplam.ToString("0")));
        }
    }
}
