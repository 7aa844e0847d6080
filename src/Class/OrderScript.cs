/*
 * Turns marketplace orders flagged for transfer into a script of INSERT statements for the
 * ORT_DISGELENBELGE table, saved as 3_INSERT.SQL. OrderWriter recreates the file in
 * Program.FilePath and lets OrderScriptMaker fill it. It then copies the file's lines into the
 * Download folder two levels up, re-encoded with code page 1254. OrderScriptMaker walks the
 * connections in Sets, loads each one's settings into the shared cs field and hands the matching
 * orders to OrderScriptInsert, which picks a writer method from the account mode and the
 * marketplace. The four writer methods emit one statement per order row, choosing columns and
 * amounts by a price-type number, and FindParameterCode reads the cs of the current connection to
 * swap in account codes and locations.
 */
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.DTO;
using Ralvaro.Core.Modules.Models;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace FenviLin.Class
{
    /// <summary>
    /// Nothing here executes SQL; every statement is written as text to a TextWriter. Sets must be
    /// assigned before OrderWriter or OrderScriptMaker is called. An instance handles connections
    /// one after another, because the cs field is overwritten for each connection.
    /// </summary>
    public class OrderScript
    {
        /// <summary>
        /// Connection records to process, in list order. Each ID is matched against
        /// GeneralOrder.IDApi and each ayarlar value is parsed into settings. If two entries share
        /// an ID, orders with that ID are written once per entry.
        /// </summary>
        public List<GNL_BAGLANTILAR> Sets { get; set; }
        /// <summary>
        /// Settings of the connection being processed. OrderScriptMaker replaces it for every entry
        /// in Sets. FindParameterCode reads this field rather than the settings passed to the
        /// writer methods, so its lookups only see the right parameters while OrderScriptMaker is
        /// on that connection. Before the first connection it holds a freshly constructed
        /// CustomSettings.
        /// </summary>
        CustomSettings cs = new CustomSettings();
        /// <summary>
        /// Fixed texts written into grpsev1aciklama and grpsev2aciklama of every statement;
        /// grpsev3aciklama takes the order's Pazaryeri instead.
        /// </summary>
        string GroupLevel1 = "E-Ticaret";
        string GroupLevel2 = "Pazaryeri";
        
        /// <summary>
        /// Writes the whole script and returns true; on any failure it throws instead, so callers
        /// never see false. The file name is fixed, so each call replaces the script left by the
        /// previous call in both folders.
        /// </summary>
        public bool OrderWriter(List<GeneralOrder> OrderLines)
        {
            // Program.FilePath is both the folder for the staging copy and the starting point for
            // locating Download.
            string ralvaroDirectory = Program.FilePath;
            DirectoryInfo BaseDInfo = new DirectoryInfo(ralvaroDirectory);
            // Download sits beside the grandparent of the working folder: for a working folder
            // X/A/B the target is X/Download. This is computed before the try, so if the folder
            // has fewer than two parents the resulting NullReferenceException is not wrapped with
            // the path message.
            string DownloadPath = Path.Combine(BaseDInfo.Parent.Parent.FullName, "Download");
            // Both copies share this name; the working copy only serves as a staging file that is
            // read back below.
            string LastFile = "3_INSERT.SQL";
            try
            {
                // The delete comes first because AppendText appends to an existing file; without
                // it, statements from earlier runs would be copied again.
                if (File.Exists(Path.Combine(ralvaroDirectory, LastFile)))
                {
                    File.Delete(Path.Combine(ralvaroDirectory, LastFile));
                }
                // After the delete, AppendText creates the file anew and writes UTF-8 text. The
                // using block disposes the writer even if OrderScriptMaker throws part way.
                using (StreamWriter txtWriter = File.AppendText(Path.Combine(ralvaroDirectory, LastFile)))
                {

                    // All statements for all connections go through this single writer, ordered by
                    // Sets first and then by OrderLines.
                    OrderScriptMaker(OrderLines, txtWriter);
                    // Close flushes buffered text and releases the handle before the file is read
                    // back; reading while the writer still held it could miss the last statements
                    // or fail to open the file. The later Dispose from the using block does
                    // nothing more on a closed writer.
                    txtWriter.Close();
                    // Reads the staged script back line by line so that the second copy can be
                    // written with a different encoding.
                    string[] scriptContent = File.ReadAllLines(Path.Combine(ralvaroDirectory, LastFile));
                    // The Download copy is written in code page 1254 rather than UTF-8, so
                    // characters that page cannot hold are not kept as they were. WriteAllLines
                    // overwrites an existing file but does not create the Download folder, so a
                    // missing folder raises an exception that the catch wraps.
                    File.WriteAllLines(Path.Combine(DownloadPath, LastFile), scriptContent, Encoding.GetEncoding(1254));
                    return true;
                }

            }
            catch (Exception ex)
            {
                // Every failure, whether from the writer methods, the settings parser or the file
                // calls, is rethrown with the Download path in the message and the original
                // exception as InnerException.
                throw new Exception($"Klasör Yolu : {DownloadPath}",ex);
            }
            

        }
        /// <summary>
        /// Fills txtWriter with the statements for every connection. For each entry in Sets it
        /// loads that connection's settings into the shared cs field first and only then writes its
        /// orders, because FindParameterCode depends on cs belonging to the current connection.
        /// Orders whose IDApi matches no entry, or whose Transfer_Durumu is not true, produce
        /// nothing. A null Sets or OrderLines throws.
        /// </summary>
        public void OrderScriptMaker(List<GeneralOrder> OrderLines, TextWriter txtWriter)
        {
            foreach (var item in Sets)
            {
                // Captured in a local so the filter lambda below compares against this
                // connection's ID.
                int pID = item.ID;
                // The ayarlar text is parsed anew for each connection. Its CurrentSetting decides
                // the account mode passed to OrderScriptInsert.
                cs = SettingsCreator.ReadSettingsJson(item.ayarlar);
                // Only an exact true in Transfer_Durumu passes the filter. ToList collects the
                // matches before any writing starts.
                foreach (var line in OrderLines.Where(s => s.IDApi == pID && s.Transfer_Durumu == true).ToList())
                {
                    // line.Pazaryeri is passed separately as the marketplace text used for name
                    // matching, while line still carries PazaryeriType for the enum-based checks.
                    OrderScriptInsert(line.Pazaryeri, line, cs.CurrentSetting, cs, txtWriter);
                }
            }
        }

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling each apostrophe, so
        /// it's becomes it''s. Non-string values go through ToString with the current culture. A
        /// null value returns null, which string interpolation renders as nothing, so the literal
        /// becomes ''.
        /// </summary>
        private static string EscapeSql(object value)
        {
            // The null-conditional operators also cover an object whose ToString returns null.
            return value?.ToString()?.Replace("'", "''");
        }

        /// <summary>
        /// Routes one order to a writer method. The account mode decides the family: GrupCari uses
        /// the connection's CurrentGroup with KdvDahil or GroupKdvDahil, and TekCari uses
        /// CurrentCode with KdvDahilTekCari or KdvDahilTekCariGroup. Within a family the
        /// marketplace picks the method, the price-type number and whether the PTT layout is
        /// requested. Any other account mode writes nothing for the order.
        /// </summary>
        private void OrderScriptInsert(string marketPlace, GeneralOrder line, CurrentSettings currentType, CustomSettings current, TextWriter txtWriter)
        {
            #region Grup Cari
            #region Grup Cari KdvDahil
            // Every check in this block is a separate if rather than else-if. A marketplace text
            // containing more than one of the names, or an order that is Trendyol by type and also
            // matches a name, is written once for each match.
            if (currentType == CurrentSettings.GrupCari)
            {
                // Trendyol and TrendyolGo are recognised by PazaryeriType and all other
                // marketplaces by searching the marketPlace text, so the text of a Trendyol order
                // does not affect its route.
                if (line.PazaryeriType == Ralvaro.Core.Modules.Class.Marketplace.Trendyol)
                {
                    // The number passed as PriceType comes from the marketplace's PriceType enum,
                    // but the callee compares it against RalvaroPriceType members. Whichever
                    // branch's RalvaroPriceType value equals this number decides the shape of the
                    // INSERT. If no branch matches, the order writes no rows at all.
                    GroupKdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, txtWriter);
                }

                // Contains is an ordinal, case-sensitive search, so a text of Hepsiburada would
                // not match here. A null marketPlace throws at the first text check.
                if (marketPlace.Contains("HepsiBurada"))
                {
                    // HepsiBurada shares the GroupKdvDahil layout with Trendyol, so its account
                    // code is computed by the server from Cari_No.
                    GroupKdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, txtWriter);
                }

                // Both the Turkish-letter and the ASCII spelling are accepted. A text holding both
                // still writes once, because the two tests share one condition.
                if (marketPlace.Contains("ÇiçekSepeti") || marketPlace.Contains("CicekSepeti"))
                {
                    // Apart from HepsiBurada and PTTAvm, the text-matched marketplaces all go to
                    // KdvDahil with PttTrue false, so their layout depends only on the
                    // connection's CurrentGroupSetting and the price-type number.
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (marketPlace.Contains("GittiGidiyor"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.GittiGidiyor), current, false, txtWriter);
                }

                if (marketPlace.Contains("N11"))
                {
                    // N11 passes the same GittiGidiyor price-type number as GittiGidiyor itself,
                    // so the two produce statements of the same shape.
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.GittiGidiyor), current, false, txtWriter);
                }

                if (marketPlace.Contains("Ticimax"))
                {
                    // Ticimax, Agesoft and OmniTicaret all pass the Ticimax price-type number.
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.Ticimax), current, false, txtWriter);
                }

                if (marketPlace.Contains("Tsoft"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (marketPlace.Contains("Ideasoft"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (marketPlace.Contains("WooCommerce"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.GittiGidiyor), current, false, txtWriter);
                }

                if (marketPlace.Contains("PTTAvm"))
                {
                    // PTTAvm is the only marketplace in this block that sets PttTrue, which makes
                    // KdvDahil add its transfer_kodu layout.
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.PTTAvm), current, true, txtWriter);
                }

                if (marketPlace.Contains("OpenCart"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.GittiGidiyor), current, false, txtWriter);
                }

                if (marketPlace.Contains("Entegra"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (marketPlace.Contains("Agesoft"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.Ticimax), current, false, txtWriter);
                }

                if (marketPlace.Contains("OmniTicaret"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.Ticimax), current, false, txtWriter);
                }

                if (marketPlace.Contains("Shopify"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (marketPlace.Contains("Ikas"))
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                // TrendyolGo goes to KdvDahil, while Trendyol goes to GroupKdvDahil, so the two
                // build their account codes differently.
                if (line.PazaryeriType == Ralvaro.Core.Modules.Class.Marketplace.TrendyolGo)
                {
                    KdvDahil(line, current.CurrentGroup, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

            }
            #endregion
            #endregion

            #region Tek Cari
            #region Tek Cari KdvDahil
            // Mirrors the GrupCari routing, but every method receives the connection's single
            // CurrentCode instead of CurrentGroup. All orders of the connection therefore share
            // one account code unless a parameter lookup in KdvDahilTekCari replaces it.
            if (currentType == CurrentSettings.TekCari)
            {
                if (line.PazaryeriType == Ralvaro.Core.Modules.Class.Marketplace.Trendyol)
                {
                    // Trendyol, HepsiBurada and Shopify use KdvDahilTekCariGroup, where the server
                    // computes adresno from Adres_No. The other marketplaces go to
                    // KdvDahilTekCari, which stores Cari_No as adresno.
                    KdvDahilTekCariGroup(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, txtWriter);
                }

                if (marketPlace.Contains("HepsiBurada"))
                {
                    KdvDahilTekCariGroup(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, txtWriter);
                }

                if (marketPlace.Contains("ÇiçekSepeti") || marketPlace.Contains("CicekSepeti"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (marketPlace.Contains("GittiGidiyor"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.GittiGidiyor), current, false, txtWriter);
                }

                if (marketPlace.Contains("N11"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.GittiGidiyor), current, false, txtWriter);
                }

                if (marketPlace.Contains("Ticimax"))
                {
                    // For Ticimax, KdvDahilTekCari may replace CurrentCode with a parameter found
                    // by the order's Kaynak.
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.Ticimax), current, false, txtWriter);
                }

                if (marketPlace.Contains("Tsoft"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (marketPlace.Contains("Ideasoft"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (marketPlace.Contains("WooCommerce"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.GittiGidiyor), current, false, txtWriter);
                }

                if (marketPlace.Contains("PTTAvm"))
                {
                    // PttTrue is set here as in the GrupCari block, selecting the layout with
                    // transfer_kodu.
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.PTTAvm), current, true, txtWriter);
                }

                if (marketPlace.Contains("OpenCart"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.GittiGidiyor), current, false, txtWriter);
                }

                if (marketPlace.Contains("Entegra"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (marketPlace.Contains("Agesoft"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.Ticimax), current, false, txtWriter);
                }

                if (marketPlace.Contains("OmniTicaret"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.Ticimax), current, false, txtWriter);
                }
                if (marketPlace.Contains("Shopify"))
                {
                    // Shopify is routed differently in the two modes: to KdvDahil under GrupCari,
                    // but to KdvDahilTekCariGroup here.
                    KdvDahilTekCariGroup(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, txtWriter);
                }
                if (marketPlace.Contains("Ikas"))
                {
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }

                if (line.PazaryeriType == Ralvaro.Core.Modules.Class.Marketplace.TrendyolGo)
                {
                    // TrendyolGo goes to KdvDahilTekCari. For the KdvHaricFiyat type, that method
                    // looks up both an account code and a location by Kaynak.
                    KdvDahilTekCari(line, current.CurrentCode, Convert.ToInt32(Common.General.Enums.PriceType.CicekSepeti), current, false, txtWriter);
                }
            }
            #endregion
            #endregion
        }

        /// <summary>
        /// Writes the GrupCari statements for marketplaces that use a configured group code. With
        /// YeniCari, every order goes to the same CurrentGroup code. With the enum's default value,
        /// each customer gets CurrentGroup followed by a space and Cari_No, plus an ilce column. In
        /// each block the PriceType number picks the amounts, and PttTrue adds a separate layout.
        /// Other CurrentGroupSetting values and unmatched price types write nothing.
        /// </summary>
        private void KdvDahil(GeneralOrder line, string CurrentGroup,int PriceType, CustomSettings cs, bool PttTrue = false, TextWriter txtWriter = null)
        {
            #region Kdv Dahil Fiyat
            // Here cs is the parameter, which hides the field; when called from OrderScriptInsert
            // both hold the same settings object. With YeniCari, hesapkodu_01 is CurrentGroup
            // alone, so every order of the connection shares that account.
            if (cs.currentGroupSetting == CurrentGroupSetting.YeniCari)
            {
                // KdvDahilFiyat writes each row's unit price Fiyat as girilen_fiyat. Each row of
                // line.Rows produces its own complete statement repeating the order-level fields.
                // An order with three rows therefore gives three INSERTs with the same belgeno and
                // the same hesaptutar_01 total. An empty Rows list writes nothing.
                if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvDahilFiyat))
                {
                    foreach (var item in line.Rows)
                    {
                        // Every statement takes four text lines, each starting with a tab: the
                        // INSERT target, the column list, VALUES and the value tuple ending in a
                        // semicolon.
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        // This list has 27 columns and the tuple below supplies 27 values in the
                        // same order. Adding or moving a column means changing both in step, or
                        // the server rejects the statement.
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                        txtWriter.WriteLine("	 VALUES");
                        // By position: belgeno takes Siparis_No, and belgetarih parses
                        // Fatura_Tarihi with SQL Server style 103, which reads day/month/year.
                        // IDdepoyeri takes the row's Depo, belgetipi the numeric DocumentType
                        // without quotes and islemtip the literal -1. aciklama and hesapadi_01
                        // both take Cari_Adi after SubstringXChar, belgereferans takes
                        // KargoTakipNo and hesaptutar_01 the order's FaturaToplam. stokkod and
                        // stokadi prefer the Ralvaro values when these are non-empty. FaturaToplam
                        // and Kdv_Orani must hold values, since .Value throws on null.
                        txtWriter.WriteLine($"" +
                        $"('{EscapeSql(line.Siparis_No)}'" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.KargoTakipNo)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)}'" +
                        $",'{EscapeSql(line.Vergi_No)}'" +
                        $",'{EscapeSql(line.Tc_No)}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod))?item.Stok_Kod: item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}');");
                    }
                }
                // Same columns and values as the KdvDahilFiyat block. Only the PriceType number in
                // girilen_fiyat_tipi tells the two outputs apart.
                if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvHaricFiyat))
                {
                    foreach (var item in line.Rows)
                    {
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                        txtWriter.WriteLine("	 VALUES");
                        txtWriter.WriteLine($"" +
                        $"('{EscapeSql(line.Siparis_No)}'" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.KargoTakipNo)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)}'" +
                        $",'{EscapeSql(line.Vergi_No)}'" +
                        $",'{EscapeSql(line.Tc_No)}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}');");
                    }

                }
                // KdvHaricTutar differs in two places: girilen_fiyat takes the row's Tutar instead
                // of Fiyat, and Vergi_No and Tc_No pass through SpecialCharReplace before
                // escaping.
                if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvHaricTutar))
                {
                    foreach (var item in line.Rows)
                    {
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                        txtWriter.WriteLine("	 VALUES");
                        txtWriter.WriteLine($"" +
                        $"('{EscapeSql(line.Siparis_No)}'" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.KargoTakipNo)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SpecialCharReplace(line.Vergi_No))}'" +
                        $",'{EscapeSql(Common.General.eMethods.SpecialCharReplace(line.Tc_No))}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Tutar)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}');");
                    }

                }
                // KdvDahilTutar writes the same Tutar amount as the block above but leaves
                // Vergi_No and Tc_No unchanged. It is skipped when PttTrue is set, so a PTT call
                // with this price type gets only the PTT layout below.
                if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvDahilTutar) && PttTrue == false)
                {
                    foreach (var item in line.Rows)
                    {
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                        txtWriter.WriteLine("	 VALUES");
                        txtWriter.WriteLine($"" +
                        $"('{EscapeSql(line.Siparis_No)}'" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.KargoTakipNo)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)}'" +
                        $",'{EscapeSql(line.Vergi_No)}'" +
                        $",'{EscapeSql(line.Tc_No)}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Tutar)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}');");
                    }
                }
                // Checked independently of PriceType. When PttTrue is set, this layout is written
                // for every row in addition to any KdvDahilFiyat, KdvHaricFiyat or KdvHaricTutar
                // block that matched, but never together with KdvDahilTutar.
                if (PttTrue)
                {
                    foreach (var item in line.Rows)
                    {
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        // The PTT layout has a 28th column, transfer_kodu, filled with Siparis_No.
                        // belgereferans also takes Siparis_No here instead of KargoTakipNo.
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi,transfer_kodu)");
                        txtWriter.WriteLine("	 VALUES");
                        // belgeno is the result of GetNumeric on Siparis_No, written without
                        // quotes, so it must be text the server accepts as a number literal. All
                        // amounts use the row's Tutar.
                        txtWriter.WriteLine($"" +
                        $"({Common.General.eMethods.GetNumeric(line.Siparis_No)}" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.Siparis_No)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)}'" +
                        $",'{EscapeSql(line.Vergi_No)}'" +
                        $",'{EscapeSql(line.Tc_No)}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Tutar)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}" +
                        $"','{EscapeSql(line.Siparis_No)}');");
                    }
                }
            }
            // The default CurrentGroupSetting builds a per-customer account code from
            // CurrentGroup, a space and Cari_No: group TY with Cari_No 123 gives 'TY 123'. A null
            // Cari_No leaves 'TY ', because EscapeSql returns null. Every statement in this block
            // also fills ilce from FaturaIlce.
            if (cs.currentGroupSetting == default(CurrentGroupSetting))
            {
                // Same amounts as the YeniCari KdvDahilFiyat block; only the account code and the
                // ilce column differ.
                if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvDahilFiyat))
                {
                    foreach (var item in line.Rows)
                    {
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        // This list has 28 columns, one more than the YeniCari list because of
                        // ilce after il. The FaturaIlce value sits right after FaturaIl in the
                        // tuple.
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                        txtWriter.WriteLine("	 VALUES");
                        txtWriter.WriteLine($"" +
                        $"('{EscapeSql(line.Siparis_No)}'" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.KargoTakipNo)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)} {EscapeSql(line.Cari_No)}'" +
                        $",'{EscapeSql(line.Vergi_No)}'" +
                        $",'{EscapeSql(line.Tc_No)}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{EscapeSql(line.FaturaIlce)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}');");
                    }
                }
                // Of the default-setting blocks, only this one also writes tel1 from Telefon1, as
                // the last column.
                if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvHaricFiyat))
                {
                    foreach (var item in line.Rows)
                    {
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        // 29 columns: the 28 of the default layout plus tel1 at the end.
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi,tel1)");
                        txtWriter.WriteLine("	 VALUES");
                        txtWriter.WriteLine($"" +
                        $"('{EscapeSql(line.Siparis_No)}'" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.KargoTakipNo)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)} {EscapeSql(line.Cari_No)}'" +
                        $",'{EscapeSql(line.Vergi_No)}'" +
                        $",'{EscapeSql(line.Tc_No)}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{EscapeSql(line.FaturaIlce)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}'" +
                        $",'{EscapeSql(line.Telefon1)}');");
                    }
                }
                // Uses Tutar and applies SpecialCharReplace to Vergi_No and Tc_No, like the
                // YeniCari KdvHaricTutar block.
                if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvHaricTutar))
                {
                    foreach (var item in line.Rows)
                    {
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                        txtWriter.WriteLine("	 VALUES");
                        txtWriter.WriteLine($"" +
                        $"('{EscapeSql(line.Siparis_No)}'" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.KargoTakipNo)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)} {EscapeSql(line.Cari_No)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SpecialCharReplace(line.Vergi_No))}'" +
                        $",'{EscapeSql(Common.General.eMethods.SpecialCharReplace(line.Tc_No))}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{EscapeSql(line.FaturaIlce)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Tutar)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}');");
                    }
                }
                // Same as the KdvHaricTutar block without the SpecialCharReplace calls, and
                // skipped when PttTrue is set.
                if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvDahilTutar) && PttTrue == false)
                {
                    foreach (var item in line.Rows)
                    {
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                        txtWriter.WriteLine("	 VALUES");
                        txtWriter.WriteLine($"" +
                        $"('{EscapeSql(line.Siparis_No)}'" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.KargoTakipNo)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)} {EscapeSql(line.Cari_No)}'" +
                        $",'{EscapeSql(line.Vergi_No)}'" +
                        $",'{EscapeSql(line.Tc_No)}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{EscapeSql(line.FaturaIlce)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Tutar)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}');");
                    }
                }
                // PTT layout for the default setting: the unquoted GetNumeric belgeno, Siparis_No
                // as both belgereferans and transfer_kodu, and the per-customer account code with
                // ilce. Like the YeniCari PTT block, it ignores PriceType.
                if (PttTrue)
                {
                    foreach (var item in line.Rows)
                    {
                        txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                        // 29 columns: the 28 default columns plus transfer_kodu.
                        txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi,transfer_kodu)");
                        txtWriter.WriteLine("	 VALUES");
                        txtWriter.WriteLine($"" +
                        $"({Common.General.eMethods.GetNumeric(line.Siparis_No)}" +
                        $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                        $",'{GroupLevel1}'" +
                        $",'{GroupLevel2}'" +
                        $",'{EscapeSql(line.Pazaryeri)}'" +
                        $",'{EscapeSql(item.Depo)}'" +
                        $", {(int)cs.DocumentType} " +
                        $",-1" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(line.Siparis_No)}'" +
                        $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                        $",'{EscapeSql(CurrentGroup)} {EscapeSql(line.Cari_No)}'" +
                        $",'{EscapeSql(line.Vergi_No)}'" +
                        $",'{EscapeSql(line.Tc_No)}'" +
                        $",'{EscapeSql(line.E_Mail)}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                        $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                        $",'{EscapeSql(line.FaturaIl)}'" +
                        $",'{EscapeSql(line.FaturaIlce)}'" +
                        $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                        $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                        $",'{EscapeSql(item.Stok_Adi)} '" +
                        $",'{item.Miktar}'" +
                        $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Tutar)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                        $",'{PriceType}'" +
                        $",'{EscapeSql(line.Siparis_No)}');");
                    }
                }
            }
            #endregion
        }

        /// <summary>
        /// Writes the TekCari statements for marketplaces not routed to KdvDahilTekCariGroup.
        /// hesapkodu_01 is CurrentCode, adresno is Cari_No, every layout includes ilce, and
        /// CurrentGroupSetting plays no part. For Ticimax, and for TrendyolGo under KdvHaricFiyat,
        /// the account code can be replaced per order through FindParameterCode, which reads the
        /// settings held in the field cs.
        /// </summary>
        private void KdvDahilTekCari(GeneralOrder line,string CurrentCode,int PriceType, CustomSettings cs, bool PttTrue = false, TextWriter txtWriter = null)
        {
            #region Kdv Dahil Fiyat
            // Only this price type and KdvHaricFiyat do parameter lookups; the Tutar and PTT
            // blocks below do no lookup of their own.
            if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvDahilFiyat))
            {
                foreach (var item in line.Rows)
                {
                    // For Ticimax, the account code can be replaced per order by a Cari parameter
                    // whose name contains the order's Kaynak. When no parameter is found, the code
                    // falls back to fallbackCode. fallbackCode is taken from CurrentCode at the start of
                    // each row, and CurrentCode may already have been changed by an earlier row.
                    string fParam = string.Empty;
                    string fallbackCode = CurrentCode;
                    if (line.PazaryeriType == Ralvaro.Core.Modules.Class.Marketplace.Ticimax)
                    {
                        fParam = FindParameterCode(line.Kaynak, ParamType.Cari);
                        if (!string.IsNullOrWhiteSpace(fParam))
                        {
                            // CurrentCode is a by-value parameter, so the replacement lasts only
                            // for the rest of this call. The next order starts again from the
                            // connection's CurrentCode.
                            CurrentCode = fParam;
                        }
                        else
                        {
                            CurrentCode = fallbackCode;
                        }
                    }
                    txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                    // 29 columns, matching the 29 values below; adresno, right after hesapkodu_01,
                    // takes Cari_No.
                    txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,adresno,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                    txtWriter.WriteLine("	 VALUES");
                    txtWriter.WriteLine($"" +
                    $"('{EscapeSql(line.Siparis_No)}'" +
                    $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                    $",'{GroupLevel1}'" +
                    $",'{GroupLevel2}'" +
                    $",'{EscapeSql(line.Pazaryeri)}'" +
                    $",'{EscapeSql(item.Depo)}'" +
                    $", {(int)cs.DocumentType} " +
                    $",-1" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(line.KargoTakipNo)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(CurrentCode)}'" +
                    $",'{EscapeSql(line.Cari_No)}'" +
                    $",'{EscapeSql(line.Vergi_No)}'" +
                    $",'{EscapeSql(line.Tc_No)}'" +
                    $",'{EscapeSql(line.E_Mail)}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                    $",'{EscapeSql(line.FaturaIl)}'" +
                    $",'{EscapeSql(line.FaturaIlce)}'" +
                    $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                    $",'{EscapeSql(item.Stok_Adi)} '" +
                    $",'{item.Miktar}'" +
                    $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{PriceType}');");
                }
            }
            // KdvHaricFiyat is the only TekCari layout with a konum column, written second, right
            // after belgeno. For Ticimax it replaces the account code as the block above does, and
            // TrendyolGo also gets a location.
            if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvHaricFiyat))
            {
                foreach (var item in line.Rows)
                {
                    var paramValue = string.Empty;
                    var fallbackCode = CurrentCode;
                    // Written to konum for every order whose marketplace supplies no Konum
                    // parameter, including all marketplaces outside the switch.
                    var location = "100000";
                    // Marketplaces other than Ticimax and TrendyolGo match no case and keep both
                    // CurrentCode and the default location.
                    switch (line.PazaryeriType)
                    {
                        case Ralvaro.Core.Modules.Class.Marketplace.Ticimax:
                            paramValue = FindParameterCode(line.Kaynak, ParamType.Cari);
                            if (!string.IsNullOrWhiteSpace(paramValue)) CurrentCode = paramValue;
                            else CurrentCode = fallbackCode;
                           
                            break;
                        // TrendyolGo looks up two parameters by the same Kaynak. The Cari
                        // parameter replaces the account code and the Konum parameter replaces the
                        // location. paramValue is reused for both, so its second value is the Konum
                        // one.
                        case Ralvaro.Core.Modules.Class.Marketplace.TrendyolGo:
                             paramValue = FindParameterCode(line.Kaynak, ParamType.Cari);
                            if (!string.IsNullOrWhiteSpace(paramValue)) CurrentCode = paramValue;
                            else CurrentCode = fallbackCode;
                             paramValue = FindParameterCode(line.Kaynak,ParamType.Konum);
                            // A missing, empty or whitespace-only Konum value keeps the default
                            // location; only a found value changes konum.
                            if (!string.IsNullOrWhiteSpace(paramValue)) location = paramValue;

                            break;
                    }
                    txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                    // 30 columns: the 29 TekCari columns plus konum in second place, so the
                    // location value must stay second in the tuple.
                    txtWriter.WriteLine("	 (belgeno,konum,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,adresno,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                    txtWriter.WriteLine("	 VALUES");
                    txtWriter.WriteLine($"" +
                    $"('{EscapeSql(line.Siparis_No)}'" +
                    $",'{EscapeSql(location)}'" +
                    $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                    $",'{GroupLevel1}'" +
                    $",'{GroupLevel2}'" +
                    $",'{EscapeSql(line.Pazaryeri)}'" +
                    $",'{EscapeSql(item.Depo)}'" +
                    $", {(int)cs.DocumentType} " +
                    $",-1" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(line.KargoTakipNo)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(CurrentCode)}'" +
                    $",'{EscapeSql(line.Cari_No)}'" +
                    $",'{EscapeSql(line.Vergi_No)}'" +
                    $",'{EscapeSql(line.Tc_No)}'" +
                    $",'{EscapeSql(line.E_Mail)}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                    $",'{EscapeSql(line.FaturaIl)}'" +
                    $",'{EscapeSql(line.FaturaIlce)}'" +
                    $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                    $",'{EscapeSql(item.Stok_Adi)} '" +
                    $",'{item.Miktar}'" +
                    $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{PriceType}');");
                }
            }
            // KdvHaricTutar uses Tutar for girilen_fiyat and passes Vergi_No and Tc_No through
            // SpecialCharReplace. No parameter lookup happens here.
            if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvHaricTutar))
            {
                foreach (var item in line.Rows)
                {
                    txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,adresno,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                    txtWriter.WriteLine("	 VALUES");
                    txtWriter.WriteLine($"" +
                    $"('{EscapeSql(line.Siparis_No)}'" +
                    $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                    $",'{GroupLevel1}'" +
                    $",'{GroupLevel2}'" +
                    $",'{EscapeSql(line.Pazaryeri)}'" +
                    $",'{EscapeSql(item.Depo)}'" +
                    $", {(int)cs.DocumentType} " +
                    $",-1" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(line.KargoTakipNo)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(CurrentCode)}'" +
                    $",'{EscapeSql(line.Cari_No)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SpecialCharReplace(line.Vergi_No))}'" +
                    $",'{EscapeSql(Common.General.eMethods.SpecialCharReplace(line.Tc_No))}'" +
                    $",'{EscapeSql(line.E_Mail)}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                    $",'{EscapeSql(line.FaturaIl)}'" +
                    $",'{EscapeSql(line.FaturaIlce)}'" +
                    $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                    $",'{EscapeSql(item.Stok_Adi)} '" +
                    $",'{item.Miktar}'" +
                    $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Tutar)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{PriceType}');");
                }
            }
            // Same shape as KdvHaricTutar but with Vergi_No and Tc_No unchanged. It is skipped
            // when PttTrue is set, so PTT orders of this price type take only the layout below.
            if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvDahilTutar) && PttTrue == false)
            {
                foreach (var item in line.Rows)
                {
                    txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,adresno,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                    txtWriter.WriteLine("	 VALUES");
                    txtWriter.WriteLine($"" +
                    $"('{EscapeSql(line.Siparis_No)}'" +
                    $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                    $",'{GroupLevel1}'" +
                    $",'{GroupLevel2}'" +
                    $",'{EscapeSql(line.Pazaryeri)}'" +
                    $",'{EscapeSql(item.Depo)}'" +
                    $", {(int)cs.DocumentType} " +
                    $",-1" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(line.KargoTakipNo)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(CurrentCode)}'" +
                    $",'{EscapeSql(line.Cari_No)}'" +
                    $",'{EscapeSql(line.Vergi_No)}'" +
                    $",'{EscapeSql(line.Tc_No)}'" +
                    $",'{EscapeSql(line.E_Mail)}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                    $",'{EscapeSql(line.FaturaIl)}'" +
                    $",'{EscapeSql(line.FaturaIlce)}'" +
                    $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                    $",'{EscapeSql(item.Stok_Adi)} '" +
                    $",'{item.Miktar}'" +
                    $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Tutar)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{PriceType}');");
                }
            }
            // Runs for every row whenever PttTrue is set, whatever PriceType is. It uses the same
            // transfer_kodu column and unquoted GetNumeric belgeno as the GrupCari PTT layouts.
            // CurrentCode here is whatever value it holds after any lookup block above.
            if (PttTrue)
            {
                foreach (var item in line.Rows)
                {
                    txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,adresno,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi,transfer_kodu)");
                    txtWriter.WriteLine("	 VALUES");
                    txtWriter.WriteLine($"" +
                    $"({Common.General.eMethods.GetNumeric(line.Siparis_No)}" +
                    $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                    $",'{GroupLevel1}'" +
                    $",'{GroupLevel2}'" +
                    $",'{EscapeSql(line.Pazaryeri)}'" +
                    $",'{EscapeSql(item.Depo)}'" +
                    $", {(int)cs.DocumentType} " +
                    $",-1" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(line.Siparis_No)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(CurrentCode)}'" +
                    $",'{EscapeSql(line.Cari_No)}'" +
                    $",'{EscapeSql(line.Vergi_No)}'" +
                    $",'{EscapeSql(line.Tc_No)}'" +
                    $",'{EscapeSql(line.E_Mail)}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                    $",'{EscapeSql(line.FaturaIl)}'" +
                    $",'{EscapeSql(line.FaturaIlce)}'" +
                    $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                    $",'{EscapeSql(item.Stok_Adi)} '" +
                    $",'{item.Miktar}'" +
                    $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Tutar)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{PriceType}'" +
                    $",'{EscapeSql(line.Siparis_No)}');");
                }
            }

            #endregion
        }

        /// <summary>
        /// Writes GrupCari statements for Trendyol and HepsiBurada. The server builds the account
        /// code: CONCAT joins CurrentGroup and a space with ABS(CHECKSUM(Cari_No)). Equal Cari_No
        /// values therefore map to the same code without the program computing anything.
        /// CurrentGroupSetting plays no part here, and any price type other than KdvDahilFiyat and
        /// KdvHaricFiyat writes nothing.
        /// </summary>
        private void GroupKdvDahil(GeneralOrder line, string CurrentGroup, int PriceType, CustomSettings cs , TextWriter txtWriter = null)
        {
            #region Kdv Dahil Fiyat
            // Same 28 columns as the default-setting layout of KdvDahil, with the unit price Fiyat
            // as girilen_fiyat.
            if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvDahilFiyat))
            {
                foreach (var item in line.Rows)
                {
                    txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                    txtWriter.WriteLine("	 VALUES");
                    // With CurrentGroup TY and Cari_No 123 the statement holds CONCAT('TY
                    // ',ABS(CHECKSUM('123'))), which the server turns into TY, a space and the
                    // absolute checksum. Escaping still matters because Cari_No sits inside a
                    // string literal within the function call.
                    txtWriter.WriteLine($"" +
                    $"('{EscapeSql(line.Siparis_No)}'" +
                    $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                    $",'{GroupLevel1}'" +
                    $",'{GroupLevel2}'" +
                    $",'{EscapeSql(line.Pazaryeri)}'" +
                    $",'{EscapeSql(item.Depo)}'" +
                    $", {(int)cs.DocumentType} " +
                    $",-1" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(line.KargoTakipNo)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",CONCAT('{EscapeSql(CurrentGroup)} ',ABS(CHECKSUM('{EscapeSql(line.Cari_No)}')))" +
                    $",'{EscapeSql(line.Vergi_No)}'" +
                    $",'{EscapeSql(line.Tc_No)}'" +
                    $",'{EscapeSql(line.E_Mail)}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                    $",'{EscapeSql(line.FaturaIl)}'" +
                    $",'{EscapeSql(line.FaturaIlce)}'" +
                    $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                    $",'{EscapeSql(item.Stok_Adi)} '" +
                    $",'{item.Miktar}'" +
                    $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{PriceType}');");
                }
            }
            // Identical to the block above except for the PriceType number written to
            // girilen_fiyat_tipi.
            if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvHaricFiyat))
            {
                foreach (var item in line.Rows)
                {
                    txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                    txtWriter.WriteLine("	 VALUES");
                    txtWriter.WriteLine($"" +
                    $"('{EscapeSql(line.Siparis_No)}'" +
                    $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                    $",'{GroupLevel1}'" +
                    $",'{GroupLevel2}'" +
                    $",'{EscapeSql(line.Pazaryeri)}'" +
                    $",'{EscapeSql(item.Depo)}'" +
                    $", {(int)cs.DocumentType} " +
                    $",-1" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(line.KargoTakipNo)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",CONCAT('{EscapeSql(CurrentGroup)} ',ABS(CHECKSUM('{EscapeSql(line.Cari_No)}')))" +
                    $",'{EscapeSql(line.Vergi_No)}'" +
                    $",'{EscapeSql(line.Tc_No)}'" +
                    $",'{EscapeSql(line.E_Mail)}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                    $",'{EscapeSql(line.FaturaIl)}'" +
                    $",'{EscapeSql(line.FaturaIlce)}'" +
                    $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                    $",'{EscapeSql(item.Stok_Adi)} '" +
                    $",'{item.Miktar}'" +
                    $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{PriceType}');");
                }
            }
            #endregion
        }

        /// <summary>
        /// Writes TekCari statements for Trendyol, HepsiBurada and Shopify. hesapkodu_01 is the
        /// connection's CurrentCode unchanged, with no parameter lookup. adresno is computed by the
        /// server as ABS(CHECKSUM(Adres_No)) instead of taking Cari_No. As in GroupKdvDahil, only
        /// KdvDahilFiyat and KdvHaricFiyat write anything.
        /// </summary>
        private void KdvDahilTekCariGroup(GeneralOrder line, string CurrentCode, int PriceType, CustomSettings cs, TextWriter txtWriter = null)
        {
            #region Kdv Dahil Fiyat
            // 29 columns, the same list as the KdvDahilFiyat block of KdvDahilTekCari; only the
            // adresno value differs.
            if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvDahilFiyat))
            {
                foreach (var item in line.Rows)
                {
                    txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,adresno,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                    txtWriter.WriteLine("	 VALUES");
                    // adresno is an expression, not a quoted literal, so the column receives the
                    // number the server computes. For example, Adres_No A1 becomes
                    // ABS(CHECKSUM('A1')). A null Adres_No becomes CHECKSUM('') through EscapeSql.
                    txtWriter.WriteLine($"" +
                    $"('{EscapeSql(line.Siparis_No)}'" +
                    $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                    $",'{GroupLevel1}'" +
                    $",'{GroupLevel2}'" +
                    $",'{EscapeSql(line.Pazaryeri)}'" +
                    $",'{EscapeSql(item.Depo)}'" +
                    $", {(int)cs.DocumentType} " +
                    $",-1" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(line.KargoTakipNo)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(CurrentCode)}'" +
                    $",ABS(CHECKSUM('{EscapeSql(line.Adres_No)}'))" +
                    $",'{EscapeSql(line.Vergi_No)}'" +
                    $",'{EscapeSql(line.Tc_No)}'" +
                    $",'{EscapeSql(line.E_Mail)}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                    $",'{EscapeSql(line.FaturaIl)}'" +
                    $",'{EscapeSql(line.FaturaIlce)}'" +
                    $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                    $",'{EscapeSql(item.Stok_Adi)} '" +
                    $",'{item.Miktar}'" +
                    $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{PriceType}');");
                }
            }
            // Same statement as the block above apart from the PriceType number.
            if (PriceType == Convert.ToInt32(Common.General.Enums.RalvaroPriceType.KdvHaricFiyat))
            {
                foreach (var item in line.Rows)
                {
                    txtWriter.WriteLine("	 INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine("	 (belgeno,belgetarih,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,belgetipi,islemtip,aciklama,belgereferans,hesapadi_01,hesapkodu_01,adresno,vergino,tckimliknr,eposta,adres1,adres2,il,ilce,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,indirtutar1,girilen_fiyat_tipi)");
                    txtWriter.WriteLine("	 VALUES");
                    txtWriter.WriteLine($"" +
                    $"('{EscapeSql(line.Siparis_No)}'" +
                    $",CONVERT(DATETIME,'{EscapeSql(line.Fatura_Tarihi)}', 103)" +
                    $",'{GroupLevel1}'" +
                    $",'{GroupLevel2}'" +
                    $",'{EscapeSql(line.Pazaryeri)}'" +
                    $",'{EscapeSql(item.Depo)}'" +
                    $", {(int)cs.DocumentType} " +
                    $",-1" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(line.KargoTakipNo)}'" +
                    $",'{EscapeSql(Common.General.eMethods.SubstringXChar(line.Cari_Adi, 0, 50))}'" +
                    $",'{EscapeSql(CurrentCode)}'" +
                    $",ABS(CHECKSUM('{EscapeSql(line.Adres_No)}'))" +
                    $",'{EscapeSql(line.Vergi_No)}'" +
                    $",'{EscapeSql(line.Tc_No)}'" +
                    $",'{EscapeSql(line.E_Mail)}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres1))}'" +
                    $",'{EscapeSql(Common.General.eMethods.DeleteEnter(line.FaturaAdres2))}'" +
                    $",'{EscapeSql(line.FaturaIl)}'" +
                    $",'{EscapeSql(line.FaturaIlce)}'" +
                    $",'{line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokKod)) ? item.Stok_Kod : item.RalvaroStokKod)} '" +
                    $",'{EscapeSql((string.IsNullOrEmpty(item.RalvaroStokAdi)) ? item.Stok_Adi : item.RalvaroStokAdi)} '" +
                    $",'{EscapeSql(item.Stok_Adi)} '" +
                    $",'{item.Miktar}'" +
                    $",'{Convert.ToInt32(item.Kdv_Orani.Value)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{Convert.ToDecimal(Common.General.eMethods.Round(item.Indirim_Tutari)).ToString(System.Globalization.CultureInfo.InvariantCulture)}'" +
                    $",'{PriceType}');");
                }
            }
            #endregion
        }



        /// <summary>
        /// Returns the ParamValue of the first parameter in the field cs whose type is paramType
        /// and whose ParamName contains val. It returns null when Parameters is null or nothing
        /// matches. Because it reads the field and not a settings argument, it answers for the
        /// connection OrderScriptMaker is currently on.
        /// </summary>
        public string FindParameterCode(string val, ParamType paramType)
        {
            // Contains is ordinal and case-sensitive and tests ParamName against val, not the
            // reverse, so a Kaynak of Web matches a parameter named Web Cari. An empty val matches
            // the first parameter of that type. A null val throws ArgumentNullException, and a
            // null ParamName throws before the type is compared.
            var parameter = cs.Parameters?.FirstOrDefault(s => s.ParamName.Contains(val) && s.ParamType == paramType);
            // A found parameter whose ParamValue is null also yields null, which callers treat as
            // a miss through IsNullOrWhiteSpace.
            return parameter?.ParamValue;
        }
    }
}
