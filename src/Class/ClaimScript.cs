/*
 * Builds a SQL script of INSERT statements into ORT_DISGELENBELGE from claim orders and saves it
 * to disk. ClaimWriter writes the script beside the executable through ClaimScriptMaker, then
 * copies it to a download folder. ClaimScriptMaker walks the connection records in Sets and reads
 * each record's settings JSON. ClaimScriptInsert then sends each matching claim to one of four
 * writers, chosen by account layout and marketplace name. Sets must be assigned before any script
 * is made, and the two GroupLevel fields feed every statement.
 */
using Common.General;
using DevExpress.XtraEditors;
using Microsoft.Extensions.DependencyInjection;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Repository.Abstract;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Ralvaro.Core.Modules.Models;
using System.ComponentModel.Design;

namespace FenviLin.Class
{
    public class ClaimScript
    {
        /// <summary>
        /// Fixed texts written without SqlText into grpsev1aciklama and grpsev2aciklama of every
        /// INSERT, so a single quote added here would end the SQL literal early.
        /// </summary>
        private string GroupLevel1 = "E-Ticaret";
        private string GroupLevel2 = "Pazaryeri";

        /// <summary>
        /// Connection records walked by ClaimScriptMaker, which must be assigned before it runs;
        /// each record's ID is matched to ClaimOrder.IDApi, and its ayarlar text is read as that
        /// connection's settings JSON.
        /// </summary>
        public List<GNL_BAGLANTILAR> Sets { get; set; }

        /// <summary>
        /// Writes the script beside the executable, then copies it into the Winiceberg\Download
        /// folder on the same drive letter. Returns true on success; any failure comes back as an
        /// exception holding the original one.
        /// </summary>
        public bool ClaimWriter(List<ClaimOrder> claimLines)
        {

            // Folder of the running assembly; the script is built here first, and its first
            // character is used as the drive letter of the copy target.
            string path = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
            // For example, an executable under D:\App sends the copy to the Winiceberg\Download
            // folder on drive D.
            string downloadFolder = path.Substring(0, 1) + ":\\\\Winiceberg\\Download";

            string pluginFile = "3_INSERT.SQL";
            try
            {                               

                // Both branches write the same content. Deleting first means AppendText starts
                // from an empty file, so each call yields a script holding only this run's
                // statements instead of adding them to an older script.
                if (System.IO.File.Exists(path + @"\" + pluginFile))
                {
                    System.IO.File.Delete(path + @"\" + pluginFile);

                    using (var txtWriter = System.IO.File.AppendText(path + @"\" + pluginFile))
                    {
                        ClaimScriptMaker(claimLines, txtWriter);
                        // Closing flushes the buffered text to disk before ReadAllLines reopens
                        // the file; without it the read could miss statements or fail while the
                        // writer still holds the file. The later Dispose from the using block then
                        // has nothing left to do.
                        txtWriter.Close();
                        var fileline = System.IO.File.ReadAllLines(path + @"\" + pluginFile);
                        // AppendText writes UTF-8; reading the lines back and writing them with
                        // code page 1254 re-encodes the copy and overwrites any older copy. A
                        // missing download folder makes this call throw, and the catch below wraps
                        // that error.
                        System.IO.File.WriteAllLines(downloadFolder + @"\" + pluginFile, fileline, Encoding.GetEncoding(1254));

                        return true;
                    }

                }
                else
                {
                    // Same steps as the branch above, for the case where no earlier script exists
                    // beside the executable.
                    using (var txtWriter = System.IO.File.AppendText(path + @"\" + pluginFile))
                    {
                        ClaimScriptMaker(claimLines, txtWriter);
                        txtWriter.Close();
                        var fileline = System.IO.File.ReadAllLines(path + @"\" + pluginFile);
                        System.IO.File.WriteAllLines(downloadFolder + @"\" + pluginFile, fileline, Encoding.GetEncoding(1254));

                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Any error, including a failure inside script generation, is reported under the
                // folder message and keeps the original exception as InnerException.
                throw new Exception("Klasör bulunamadı !", ex);
            }
        }

        /// <summary>
        /// For each connection in Sets, reads its settings once, then emits every claim line whose
        /// IDApi equals that connection's ID and whose Transfer_Durumu is true. A line whose IDApi
        /// matches no set is skipped, and if two sets share an ID its statements are written twice.
        /// Output follows the order of Sets first, then of claimLines; a null Sets throws before
        /// anything is written.
        /// </summary>
        public void ClaimScriptMaker(List<ClaimOrder> claimLines, TextWriter txtWriter)
        {
            foreach (var Set in Sets)
            {
                // CurrentSetting picks the account layout (Sube or TekCari), while CurrentGroup or
                // CurrentCode supplies the account value used for every claim of this connection.
                CustomSettings current = Ralvaro.Core.Modules.Class.SettingsCreator.ReadSettingsJson(Set.ayarlar);

                var ID = Set.ID;

                foreach (var line in claimLines.Where(s => s.IDApi == ID && s.Transfer_Durumu == true).ToList())
                {
                    // line.Pazaryeri is both the routing key for choosing a writer and the
                    // grpsev3aciklama text of each INSERT.
                    ClaimScriptInsert(line.Pazaryeri, line, current.CurrentSetting, current, txtWriter);
                }
            }

        }

        #region ClaimScript Functions

        /// <summary>
        /// Makes a value fit inside a single-quoted SQL literal by doubling its quotes, e.g. O'Neil
        /// becomes O''Neil. Null returns null, which string concatenation treats as empty, so the
        /// literal comes out as ''.
        /// </summary>
        private static string SqlText(object value)
        {
            return value == null ? null : value.ToString().Replace("'", "''");
        }

        /// <summary>
        /// Sube layout: writes one INSERT per row of the claim and repeats the claim-level values
        /// on each row, but only when PriceType equals the KdvHaricFiyat value; any other value
        /// writes nothing. hesapkodu_01 is the group, a space and the customer number, e.g. group
        /// PZR and Cari_No 123 give 'PZR 123'.
        /// </summary>
        private void ClaimScriptInsertGroup(ClaimOrder line, string CurrentGroup, int PriceType, TextWriter txtWriter)
        {
            if (PriceType == Convert.ToInt32(Enums.RalvaroPriceType.KdvHaricFiyat))
            {
                foreach (var OrderRow in line.Rows)
                {
                    txtWriter.WriteLine(
                    "\t INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine(
                    "\t (belgetarih,belgeserino,belgeno,belgetipi,islemtip,belgereferans,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,hesapadi_01,hesapkodu_01,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,girilen_fiyat_tipi)");
                    txtWriter.WriteLine(
                    "\t VALUES");
                    // Values must stay in the same order as the column list: 20 columns, 20
                    // values. Style 103 reads the date as dd/mm/yyyy, so the default text of
                    // Iade_Tarihi must parse that way. Amounts use the invariant culture, giving
                    // 1234.5 rather than 1234,5. FaturaToplam and Kdv_Orani are read through
                    // .Value, and Convert.ToInt32 rounds the VAT rate rather than truncating it.
                    txtWriter.WriteLine(string.Format("(CONVERT(DATETIME,'{0}', 103)", line.Iade_Tarihi) + ",'" + SqlText(line.Fatura_Seri) + "'" + ",'" + SqlText(line.Fatura_No) + "'," + 56 + "," + 1 + ",'" + SqlText(line.Siparis_No) + "'" + "," + "'" + this.GroupLevel1 + "'" + "," + "'" + this.GroupLevel2 + "'" + "," + "'" + SqlText(line.Pazaryeri) + "'" + "," + "'" + SqlText(OrderRow.Depo) + "'" + "," + "'" + SqlText(line.Cari_Adi) + "'" + "," + "'" + SqlText(CurrentGroup + " " + line.Cari_No) + "'" + "," + "'" + line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" + "," + "'" + SqlText(string.IsNullOrEmpty(OrderRow.RalvaroStokKod) ? OrderRow.Stok_Kod : OrderRow.RalvaroStokKod) + " " + "'" + "," + "'" + SqlText(string.IsNullOrEmpty(OrderRow.RalvaroStokAdi) ? OrderRow.Stok_Adi : OrderRow.RalvaroStokAdi) + " " + "'" + "," + "'" + SqlText(OrderRow.Stok_Adi) + " " + "'" + string.Format(",'{0}'", OrderRow.Miktar) + string.Format(",'{0}'", Convert.ToInt32(OrderRow.Kdv_Orani.Value)) + "," + "'" + Convert.ToDecimal(Common.General.eMethods.Round(OrderRow.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" + string.Format(",'{0}');", PriceType));
                }
            }
        }
        /// <summary>
        /// TekCari layout: the same per-row INSERT, but hesapkodu_01 gets the one configured
        /// account code for every claim, and the raw customer number goes into the extra adresno
        /// column, making 21 columns and 21 values.
        /// </summary>
        private void ClaimScriptInsertEmptyCode(ClaimOrder line, string CurrentCode, int PriceType, TextWriter txtWriter)
        {
            if (PriceType == Convert.ToInt32(Enums.RalvaroPriceType.KdvHaricFiyat))
            {
                foreach (var OrderRow in line.Rows)
                {
                    txtWriter.WriteLine(
                    "\t INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine(
                    "\t (belgetarih,belgeserino,belgeno,belgetipi,islemtip,belgereferans,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,hesapadi_01,hesapkodu_01,adresno,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,girilen_fiyat_tipi)");
                    txtWriter.WriteLine(
                    "\t VALUES");
                    // CurrentCode and Cari_No are written here as two separate literals, for
                    // hesapkodu_01 and adresno, instead of one joined account code.
                    txtWriter.WriteLine(string.Format("(CONVERT(DATETIME,'{0}', 103)", line.Iade_Tarihi) + ",'" + SqlText(line.Fatura_Seri) + "'" + ",'" + SqlText(line.Fatura_No) + "'," + 56 + "," + 1 + ",'" + SqlText(line.Siparis_No) + "'" + "," + "'" + this.GroupLevel1 + "'" + "," + "'" + this.GroupLevel2 + "'" + "," + "'" + SqlText(line.Pazaryeri) + "'" + "," + "'" + SqlText(OrderRow.Depo) + "'" + "," + "'" + SqlText(line.Cari_Adi) + "'" + "," + "'" + SqlText(CurrentCode) + "'" + "," + "'" + SqlText(line.Cari_No) + "'" + "," + "'" + line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" + "," + "'" + SqlText(string.IsNullOrEmpty(OrderRow.RalvaroStokKod) ? OrderRow.Stok_Kod : OrderRow.RalvaroStokKod) + " " + "'" + "," + "'" + SqlText(string.IsNullOrEmpty(OrderRow.RalvaroStokAdi) ? OrderRow.Stok_Adi : OrderRow.RalvaroStokAdi) + " " + "'" + "," + "'" + SqlText(OrderRow.Stok_Adi) + " " + "'" + string.Format(",'{0}'", OrderRow.Miktar) + string.Format(",'{0}'", Convert.ToInt32(OrderRow.Kdv_Orani.Value)) + "," + "'" + Convert.ToDecimal(Common.General.eMethods.Round(OrderRow.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" + string.Format(",'{0}');", PriceType));
                }
            }
        }

        /// <summary>
        /// Sube layout where SQL Server, not C#, computes hesapkodu_01 as CONCAT of the group and a
        /// space with ABS(CHECKSUM(Cari_No)). The suffix is therefore a non-negative number that
        /// repeats for the same customer number, e.g. 'PZR ' followed by that number.
        /// </summary>
        private void ClaimScriptInsertTrendyol(ClaimOrder line, string CurrentGroup, int PriceType, TextWriter txtWriter)
        {
            if (PriceType == Convert.ToInt32(Enums.RalvaroPriceType.KdvHaricFiyat))
            {
                foreach (var OrderRow in line.Rows)
                {
                    txtWriter.WriteLine(
                    "\t INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine(
                    "\t (belgetarih,belgeserino,belgeno,belgetipi,islemtip,belgereferans,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,hesapadi_01,hesapkodu_01,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,girilen_fiyat_tipi)");
                    txtWriter.WriteLine(
                    "\t VALUES");
                    // The stock code and name use the Ralvaro values when they are present, and
                    // the marketplace ones otherwise. Each of them, and the sales text, carries a
                    // trailing space.
                    txtWriter.WriteLine(string.Format("(CONVERT(DATETIME,'{0}', 103)", line.Iade_Tarihi) + ",'" + SqlText(line.Fatura_Seri) + "'" + ",'" + SqlText(line.Fatura_No) + "'," + 56 + "," + 1 + ",'" + SqlText(line.Siparis_No) + "'" + "," + "'" + this.GroupLevel1 + "'" + "," + "'" + this.GroupLevel2 + "'" + "," + "'" + SqlText(line.Pazaryeri) + "'" + "," + "'" + SqlText(OrderRow.Depo) + "'" + "," + "'" + SqlText(line.Cari_Adi) + "'" + ",CONCAT(" + "'" + SqlText(CurrentGroup) + " '" + ",ABS(CHECKSUM(" + "'" + SqlText(line.Cari_No) + "'" + ")))," + "'" + line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" + "," + "'" + SqlText(string.IsNullOrEmpty(OrderRow.RalvaroStokKod) ? OrderRow.Stok_Kod : OrderRow.RalvaroStokKod) + " " + "'" + "," + "'" + SqlText(string.IsNullOrEmpty(OrderRow.RalvaroStokAdi) ? OrderRow.Stok_Adi : OrderRow.RalvaroStokAdi) + " " + "'" + "," + "'" + SqlText(OrderRow.Stok_Adi) + " " + "'" + string.Format(",'{0}'", OrderRow.Miktar) + string.Format(",'{0}'", Convert.ToInt32(OrderRow.Kdv_Orani.Value)) + "," + "'" + Convert.ToDecimal(Common.General.eMethods.Round(OrderRow.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" + string.Format(",'{0}');", PriceType));
                }
            }
        }

        /// <summary>
        /// TekCari layout with a computed address: hesapkodu_01 is the fixed account code, and
        /// adresno is ABS(CHECKSUM(Cari_No)) evaluated by SQL Server, so adresno holds a number
        /// rather than the raw customer text.
        /// </summary>
        private void ClaimScriptInsertTrendyolEmptyCode(ClaimOrder line, string CurrentCode, int PriceType, TextWriter txtWriter)
        {
            if (PriceType == Convert.ToInt32(Enums.RalvaroPriceType.KdvHaricFiyat))
            {
                foreach (var OrderRow in line.Rows)
                {
                    txtWriter.WriteLine(
                    "\t INSERT INTO [ORT_DISGELENBELGE]");
                    txtWriter.WriteLine(
                    "\t (belgetarih,belgeserino,belgeno,belgetipi,islemtip,belgereferans,grpsev1aciklama,grpsev2aciklama,grpsev3aciklama,IDdepoyeri,hesapadi_01,hesapkodu_01,adresno,hesaptutar_01,stokkod,stokadi,satisaciklama,miktar,kdvoran18,girilen_fiyat,girilen_fiyat_tipi)");
                    txtWriter.WriteLine(
                    "\t VALUES");
                    txtWriter.WriteLine(string.Format("(CONVERT(DATETIME,'{0}', 103)", line.Iade_Tarihi) + ",'" + SqlText(line.Fatura_Seri) + "'" + ",'" + SqlText(line.Fatura_No) + "'," + 56 + "," + 1 + ",'" + SqlText(line.Siparis_No) + "'" + "," + "'" + this.GroupLevel1 + "'" + "," + "'" + this.GroupLevel2 + "'" + "," + "'" + SqlText(line.Pazaryeri) + "'" + "," + "'" + SqlText(OrderRow.Depo) + "'" + "," + "'" + SqlText(line.Cari_Adi) + "'" + "," + "'" + SqlText(CurrentCode) + "'" + ",ABS(CHECKSUM(" + "'" + SqlText(line.Cari_No) + "'" + "))," + "'" + line.FaturaToplam.Value.ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" + "," + "'" + SqlText(string.IsNullOrEmpty(OrderRow.RalvaroStokKod) ? OrderRow.Stok_Kod : OrderRow.RalvaroStokKod) + " " + "'" + "," + "'" + SqlText(string.IsNullOrEmpty(OrderRow.RalvaroStokAdi) ? OrderRow.Stok_Adi : OrderRow.RalvaroStokAdi) + " " + "'" + "," + "'" + SqlText(OrderRow.Stok_Adi) + " " + "'" + string.Format(",'{0}'", OrderRow.Miktar) + string.Format(",'{0}'", Convert.ToInt32(OrderRow.Kdv_Orani.Value)) + "," + "'" + Convert.ToDecimal(Common.General.eMethods.Round(OrderRow.Fiyat)).ToString(System.Globalization.CultureInfo.InvariantCulture) + "'" + string.Format(",'{0}');", PriceType));
                }
            }
        }

        /// <summary>
        /// Routes one claim to a writer by account layout and marketplace name. The checks are
        /// separate ifs, so a name containing two keywords writes its rows twice. A name matching
        /// none, or a layout other than Sube or TekCari, writes nothing. Contains compares
        /// ordinally and is case-sensitive, so 'trendyol' does not match 'Trendyol'.
        /// </summary>
        private void ClaimScriptInsert(string marketPlace, ClaimOrder line,CurrentSettings currentType, CustomSettings current, TextWriter txtWriter)
        {
            // Under Sube, Trendyol and HepsiBurada get the checksum-based account code; every
            // other listed marketplace gets the group plus the raw customer number.
            if (currentType == CurrentSettings.Sube)
            {
                if (marketPlace.Contains("Trendyol"))
                {
                    // The price-type member passed differs by marketplace (CicekSepeti,
                    // GittiGidiyor or Ticimax), and the chosen writer emits rows only when that
                    // integer equals the KdvHaricFiyat value.
                    ClaimScriptInsertTrendyol(line, current.CurrentGroup, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("HepsiBurada"))
                {
                    ClaimScriptInsertTrendyol(line, current.CurrentGroup, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("ÇiçekSepeti"))
                {
                    ClaimScriptInsertGroup(line, current.CurrentGroup, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("GittiGidiyor"))
                {
                    ClaimScriptInsertGroup(line, current.CurrentGroup, Convert.ToInt32(Enums.PriceType.GittiGidiyor), txtWriter);
                }
                if (marketPlace.Contains("N11"))
                {
                    ClaimScriptInsertGroup(line, current.CurrentGroup, Convert.ToInt32(Enums.PriceType.GittiGidiyor), txtWriter);
                }
                if (marketPlace.Contains("Ticimax"))
                {
                    ClaimScriptInsertGroup(line, current.CurrentGroup, Convert.ToInt32(Enums.PriceType.Ticimax), txtWriter);
                }
                if (marketPlace.Contains("Tsoft"))
                {
                    ClaimScriptInsertGroup(line, current.CurrentGroup, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("Ideasoft"))
                {
                    ClaimScriptInsertGroup(line, current.CurrentGroup, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("WooCommerce"))
                {
                    ClaimScriptInsertGroup(line, current.CurrentGroup, Convert.ToInt32(Enums.PriceType.GittiGidiyor), txtWriter);
                }
            }
            // Under TekCari, Trendyol, HepsiBurada and ÇiçekSepeti store the checksum in adresno,
            // and the rest store the raw customer number; ÇiçekSepeti goes to a different writer
            // here than under Sube.
            if (currentType == CurrentSettings.TekCari)
            {
                if (marketPlace.Contains("Trendyol"))
                {
                    ClaimScriptInsertTrendyolEmptyCode(line, current.CurrentCode, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("HepsiBurada"))
                {
                    ClaimScriptInsertTrendyolEmptyCode(line, current.CurrentCode, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("ÇiçekSepeti"))
                {
                    ClaimScriptInsertTrendyolEmptyCode(line, current.CurrentCode, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("GittiGidiyor"))
                {
                    ClaimScriptInsertEmptyCode(line, current.CurrentCode, Convert.ToInt32(Enums.PriceType.GittiGidiyor), txtWriter);
                }
                if (marketPlace.Contains("N11"))
                {
                    ClaimScriptInsertEmptyCode(line, current.CurrentCode, Convert.ToInt32(Enums.PriceType.GittiGidiyor), txtWriter);
                }
                if (marketPlace.Contains("Ticimax"))
                {
                    ClaimScriptInsertEmptyCode(line, current.CurrentCode, Convert.ToInt32(Enums.PriceType.Ticimax), txtWriter);
                }
                if (marketPlace.Contains("Tsoft"))
                {
                    ClaimScriptInsertEmptyCode(line, current.CurrentCode, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("Ideasoft"))
                {
                    ClaimScriptInsertEmptyCode(line, current.CurrentCode, Convert.ToInt32(Enums.PriceType.CicekSepeti), txtWriter);
                }
                if (marketPlace.Contains("WooCommerce"))
                {
                    ClaimScriptInsertEmptyCode(line, current.CurrentCode, Convert.ToInt32(Enums.PriceType.GittiGidiyor), txtWriter);
                }
            }

        }

        #endregion
    }
}
