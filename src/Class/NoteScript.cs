/*
 * Turns the transfer-flagged orders into a SQL script of INSERT statements for the
 * ORT_DISGELENBELGE table, with one statement per non-empty note field of each order. NoteWriter
 * makes a fresh script file next to the program, has NoteWriterMaker fill it, then copies its
 * lines into a Download folder in code page 1254. NoteWriterMaker walks Sets, loads each set's
 * settings into the shared cs field and sends the set's orders field by field through
 * NoteWriterHandler. NoteWriterHandler picks one of six statement builders from the settings'
 * account mode and the order's marketplace. FindParameterCode reads cs, so it sees whichever set's
 * settings were loaded last.
 */
using Common.General;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using Ralvaro.Core.Modules.DTO;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Models;
using FenviLin.Forms;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Text;
using Ralvaro.Core.Repository.Abstract;
using Ralvaro.Core.Repository.Concrete;

namespace FenviLin.Class
{
    /// <summary>
    /// Script ve Query üretimi için kullanılan sınıf.
    /// </summary>
    public class NoteScript
    {
        /// <summary>
        /// Replaced for every set in NoteWriterMaker; FindParameterCode and so NoteInsertValue read
        /// this field rather than the cs parameter, so calls made outside NoteWriterMaker use the
        /// most recently loaded set.
        /// </summary>
        CustomSettings cs = new CustomSettings();
        /// <summary>
        /// Must be assigned before NoteWriter runs; each entry's ID selects the orders whose IDApi
        /// matches, and its ayarlar text is parsed into the settings used for those orders.
        /// </summary>
        public List<GNL_BAGLANTILAR> Sets { get; set; }
        public bool NoteWriter(List<GeneralOrder> OrderList)
        {

            var strExeFilePath = Program.FilePath;

            // Two directory levels above Program.FilePath, e.g. X\bin\Debug gives X\Download; the
            // folder is not created here, so WriteAllLines below throws if it is missing and the
            // method returns false.
            var Downloads = Path.Combine(new DirectoryInfo(strExeFilePath).Parent.Parent.FullName, "Download");
            var strWorkPath = "24_INSERT.SQL";

            try
            {
                // Deleting first matters because AppendText would otherwise add this run's
                // statements after the previous run's script.
                if (System.IO.File.Exists(Path.Combine(strExeFilePath, strWorkPath)))
                    System.IO.File.Delete(Path.Combine(strExeFilePath, strWorkPath));

                using (StreamWriter txtWriter = File.AppendText(Path.Combine(strExeFilePath, strWorkPath)))
                {

                    NoteWriterMaker(OrderList, txtWriter);
                    // Closing flushes the buffered statements to disk before ReadAllLines reads
                    // the same file back; without it the copy could be short or empty.
                    txtWriter.Close();
                    string[] lines = System.IO.File.ReadAllLines(Path.Combine(strExeFilePath, strWorkPath));
                    // The copy in Download is the one re-encoded with code page 1254, while the
                    // file next to the program keeps AppendText's encoding.
                    System.IO.File.WriteAllLines(Path.Combine(Downloads, strWorkPath), lines, Encoding.GetEncoding(1254));
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any failure while deleting, writing or copying is reported here, and the false
                // return tells the caller that no complete script was produced.
                ErrorScreen.ExceptionHandler(ex, "$NoteWriter", true);
                return false;
            }
        }
        /// <summary>
        /// Writes into any TextWriter, so it can be called without NoteWriter; statements come out
        /// grouped by set in Sets order, then by order in list order.
        /// </summary>
        public void NoteWriterMaker(List<GeneralOrder> OrderList, TextWriter txtWriter)
        {

            foreach (var set in Sets)
            {
                // Overwrites the shared field, so every statement written for this set's orders,
                // and any FindParameterCode lookup, uses this set's settings.
                cs = SettingsCreator.ReadSettingsJson(set.ayarlar);

                int pID = set.ID;

                // Only orders of this set with Transfer_Durumu true are written; an order whose
                // IDApi matches no set gets no statements.
                foreach (var line in OrderList.Where(s => s.IDApi == pID && s.Transfer_Durumu).ToList())
                {
                    if (line.Transfer_Durumu == false)
                    {

                        continue;
                    }
                    
                    // Each order gives up to thirteen statements, one per call, and calls with an
                    // empty value write nothing.
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "TASIMA_WEB_ADRESI", line.WebAdresi, cs, txtWriter);
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "TASIMA_ODEME_ARACISI", line.OdemeAracisi, cs, txtWriter);
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "TASIMA_ODEME_TIPI", line.OdemeTipi, cs, txtWriter);
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "TASIMA_ODEME_TARIHI", line.Siparis_Tarihi.ToString(), cs, txtWriter);

                    // The sending-date note is written for every document type except Fatura, so
                    // an invoice gets at most twelve statements per order.
                    if (cs.DocumentType != DocumentType.Fatura)
                    {
                        NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "TASIMA_GONDERIM_TARIHI", line.Siparis_Tarihi.ToString(), cs, txtWriter);
                    }

                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "TASIMA_KARGO_UNVANI", line.KargoFirmasi, cs, txtWriter);
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "Sipariş No", line.Siparis_No, cs, txtWriter);
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "E-Posta", line.E_Mail, cs, txtWriter);
                    // Both address lines are passed through DeleteEnter and SpecialCharReplace and
                    // then joined with no separator into one note value.
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "Kargo Adresi", eMethods.SpecialCharReplace(eMethods.DeleteEnter(line.KargoAdres1)) + eMethods.SpecialCharReplace(eMethods.DeleteEnter(line.KargoAdres2)), cs, txtWriter);
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "Kargo İl", line.KargoIl, cs, txtWriter);
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "Kargo Firması", line.KargoFirmasi, cs, txtWriter);
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "Kargo Takip No", line.KargoTakipNo, cs, txtWriter);
                    NoteWriterHandler(cs.CurrentCode, cs.CurrentGroup, (int)cs.CurrentSetting, line, "Teslim Alacak Kişi", line.KargoTeslim, cs, txtWriter);
                }
            }
        }

        /// <summary>
        /// CargoValue is the note text written to efaturanotu and ValueName the label written to
        /// r_string1; null or empty values are skipped, so no statement has an empty note.
        /// </summary>
        void NoteWriterHandler(string CurrentCode, string CurrentGroup, int CurrentUsage, GeneralOrder line, string ValueName, string CargoValue, CustomSettings cs, TextWriter txtWriter)
        {
            if (!string.IsNullOrEmpty(CargoValue))
            {
                // TekCari posts every order to one configured account code (CurrentCode); GrupCari
                // uses the group code instead. Any other setting value writes nothing for this
                // field.
                if (CurrentUsage == (int)CurrentSettings.TekCari)
                {
                    switch (line.PazaryeriType)
                    {
                        case Marketplace.Trendyol: NoteInsertValueShipping(line, ValueName, CargoValue, CurrentCode, cs, txtWriter); break;
                        case Marketplace.PTTAvm: NoteInsertValueShippingPtt(line, ValueName, CargoValue, CurrentCode, cs, txtWriter); break;
                        default: NoteInsertValue(line, ValueName, CargoValue, CurrentCode, cs, txtWriter); break;
                    }

                }

                if (CurrentUsage == (int)CurrentSettings.GrupCari)
                {
                    switch (line.PazaryeriType)
                    {
                        case Marketplace.Trendyol: NoteInsertValueToplu(line, ValueName, CargoValue, CurrentGroup, cs, txtWriter); break;
                        case Marketplace.PTTAvm: NoteInsertValueTopluPtt(line, ValueName, CargoValue, CurrentGroup, cs, txtWriter); break;
                        default: NoteInsertValueToplu2(line, ValueName, CargoValue, CurrentGroup, cs, txtWriter); break;
                    }
                }
            }
        }
        /// <summary>
        /// Doubles single quotes so the value can sit inside a SQL string literal, e.g. O'Neil
        /// becomes O''Neil; null stays null, and string concatenation then writes it as an empty
        /// literal.
        /// </summary>
        static string SqlText(string value)
        {
            return value?.Replace("'", "''");
        }
        /// <summary>
        /// Group-mode builder for marketplaces other than Trendyol and PTTAvm; only the OncekiCari
        /// and YeniCari group settings produce a statement, and any other value writes nothing.
        /// </summary>
        static void NoteInsertValueToplu2(GeneralOrder line, string ValueName, string CargoValue, string CurrentGroup, CustomSettings cs, TextWriter txtWriter)
        {
            // OncekiCari puts the group code and Cari_No together with a space, so group "GRP" and
            // Cari_No "123" give account code "GRP 123".
            if (cs.currentGroupSetting == CurrentGroupSetting.OncekiCari)
            {
                txtWriter.WriteLine("\t INSERT INTO [ORT_DISGELENBELGE]");
                txtWriter.WriteLine("\t (belgeno,belgetarih,belgetipi,islemtip,hesapadi_01,hesapkodu_01,vergino,tckimliknr,r_string1,efaturanotu)");
                txtWriter.WriteLine("\t VALUES");
                // Fatura_Tarihi is formatted with the current culture and parsed by CONVERT style
                // 103, which expects day/month/year; the name passes through SubstringXChar(…, 0,
                // 50) before escaping, and islemtip is always -1.
                txtWriter.WriteLine("('" + SqlText(line.Siparis_No) + "'"
                + string.Format(",CONVERT(DATETIME,'{0}', 103)", line.Fatura_Tarihi)
                + string.Format(", {0} ", (int)cs.DocumentType)
                + ",-1,'"
                + SqlText(eMethods.SubstringXChar(line.Cari_Adi, 0, 50))
                + "','"
                + SqlText(CurrentGroup + " " + line.Cari_No)
                + "','"
                + SqlText(line.Vergi_No)
                + "','"
                + SqlText(line.Tc_No)
                + "','"
                + SqlText(ValueName)
                + "','"
                + SqlText(CargoValue)
                + "');");
            }
            // YeniCari writes the bare group code, so all such orders share a single account code.
            if (cs.currentGroupSetting == CurrentGroupSetting.YeniCari)
            {
                txtWriter.WriteLine("\t INSERT INTO [ORT_DISGELENBELGE]");
                txtWriter.WriteLine("\t (belgeno,belgetarih,belgetipi,islemtip,hesapadi_01,hesapkodu_01,vergino,tckimliknr,r_string1,efaturanotu)");
                txtWriter.WriteLine("\t VALUES");
                txtWriter.WriteLine("('" + SqlText(line.Siparis_No) + "'"
                + string.Format(",CONVERT(DATETIME,'{0}', 103)", line.Fatura_Tarihi)
                + string.Format(", {0} ", (int)cs.DocumentType)
                + ",-1,'"
                + SqlText(eMethods.SubstringXChar(line.Cari_Adi, 0, 50))
                + "','"
                + SqlText(CurrentGroup)
                + "','"
                + SqlText(line.Vergi_No)
                + "','"
                + SqlText(line.Tc_No)
                + "','"
                + SqlText(ValueName)
                + "','"
                + SqlText(CargoValue)
                + "');");
            }
        }
        /// <summary>
        /// Single-account builder for marketplaces other than Trendyol and PTTAvm; it is the only
        /// builder that fills the konum column, and it can replace the account code with a
        /// per-source parameter.
        /// </summary>
        void NoteInsertValue(GeneralOrder line, string ValueName, string CargoValue, string CurrentCode, CustomSettings cs, TextWriter txtWriter)
        {
            string paramValue;
            // Default location used unless a TrendyolGo order has a Konum parameter; it is written
            // without quotes, as a numeric SQL literal.
            string currentKonum = "100000";
            switch (line.PazaryeriType)
            {
                case Marketplace.Ticimax:

                    // Kaynak is matched against the current set's parameters; a blank or missing
                    // result keeps the CurrentCode passed in.
                    paramValue = FindParameterCode(line.Kaynak, ParamType.Cari);

                    if (!string.IsNullOrWhiteSpace(paramValue))
                    {
                        CurrentCode = paramValue;
                    }
                    break;

                case Marketplace.TrendyolGo:
                    paramValue = FindParameterCode(line.Kaynak, ParamType.Cari);
                    if (!string.IsNullOrWhiteSpace(paramValue))
                    {
                        CurrentCode = paramValue;
                    }
                    // TrendyolGo looks up both account code and location, and each one falls back
                    // on its own when its parameter is missing.
                    paramValue = FindParameterCode(line.Kaynak, ParamType.Konum);
                    if (!string.IsNullOrWhiteSpace(paramValue))
                    {
                        currentKonum = paramValue;
                    }
                    break;

                default:
                    break;
            }

            txtWriter.WriteLine("\t INSERT INTO [ORT_DISGELENBELGE]");
            txtWriter.WriteLine("\t (belgeno,konum,belgetarih,belgetipi,islemtip,hesapadi_01,hesapkodu_01,vergino,tckimliknr,r_string1,efaturanotu)");
            txtWriter.WriteLine("\t VALUES");
            txtWriter.WriteLine("('" + SqlText(line.Siparis_No) + "'"
                + ","
                + currentKonum
                + string.Format(",CONVERT(DATETIME,'{0}', 103)", line.Fatura_Tarihi)
                + string.Format(", {0} ", (int)cs.DocumentType)
                + ",-1,'"
                + SqlText(eMethods.SubstringXChar(line.Cari_Adi, 0, 50))
                + "','"
                + SqlText(CurrentCode)
                + "','"
                + SqlText(line.Vergi_No)
                + "','"
                + SqlText(line.Tc_No)
                + "','"
                + SqlText(ValueName)
                + "','"
                + SqlText(CargoValue)
                + "');");
        }
        /// <summary>
        /// PTTAvm group builder: belgeno is GetNumeric(Siparis_No) written without quotes, and the
        /// account code is group code plus space plus Cari_No, as in OncekiCari.
        /// </summary>
        static void NoteInsertValueTopluPtt(GeneralOrder line, string ValueName, string CargoValue, string CurrentGroup, CustomSettings cs, TextWriter txtWriter)
        {
            txtWriter.WriteLine("\t INSERT INTO [ORT_DISGELENBELGE]");
            txtWriter.WriteLine("\t (belgeno,belgetarih,belgetipi,islemtip,hesapadi_01,hesapkodu_01,vergino,tckimliknr,r_string1,efaturanotu)");
            txtWriter.WriteLine("\t VALUES");
            txtWriter.WriteLine("(" + eMethods.GetNumeric(line.Siparis_No)
                + string.Format(",CONVERT(DATETIME,'{0}', 103)", line.Fatura_Tarihi)
                + string.Format(", {0} ", (int)cs.DocumentType)
                + ",-1,'"
                + SqlText(eMethods.SubstringXChar(line.Cari_Adi, 0, 50))
                + "','"
                + SqlText(CurrentGroup + " " + line.Cari_No)
                + "','"
                + SqlText(line.Vergi_No)
                + "','"
                + SqlText(line.Tc_No)
                + "','"
                + SqlText(ValueName)
                + "','"
                + SqlText(CargoValue)
                + "');");
        }
        /// <summary>
        /// PTTAvm single-account builder: same numeric, unquoted belgeno as the group variant, with
        /// the configured CurrentCode as the account code.
        /// </summary>
        static void NoteInsertValueShippingPtt(GeneralOrder line, string ValueName, string CargoValue, string CurrentCode, CustomSettings cs, TextWriter txtWriter)
        {
            txtWriter.WriteLine("\t INSERT INTO [ORT_DISGELENBELGE]");
            txtWriter.WriteLine("\t (belgeno,belgetarih,belgetipi,islemtip,hesapadi_01,hesapkodu_01,vergino,tckimliknr,r_string1,efaturanotu)");
            txtWriter.WriteLine("\t VALUES");
            txtWriter.WriteLine("(" + eMethods.GetNumeric(line.Siparis_No)
                + string.Format(",CONVERT(DATETIME,'{0}', 103)", line.Fatura_Tarihi)
                + string.Format(", {0} ", (int)cs.DocumentType)
                + ",-1,'"
                + SqlText(eMethods.SubstringXChar(line.Cari_Adi, 0, 50))
                + "','"
                + SqlText(CurrentCode)
                + "','"
                + SqlText(line.Vergi_No)
                + "','"
                + SqlText(line.Tc_No)
                + "','"
                + SqlText(ValueName)
                + "','"
                + SqlText(CargoValue)
                + "');");
        }
        /// <summary>
        /// Trendyol group builder: the account code is computed in SQL as the group code, a space
        /// and ABS(CHECKSUM(Cari_No)), so the same Cari_No gives the same code on every run while
        /// the number itself is only known after the database runs the statement.
        /// </summary>
        static void NoteInsertValueToplu(GeneralOrder line, string ValueName, string CargoValue, string CurrentGroup, CustomSettings cs, TextWriter txtWriter)
        {
            txtWriter.WriteLine("\t INSERT INTO [ORT_DISGELENBELGE]");
            txtWriter.WriteLine("\t (belgeno,belgetarih,belgetipi,islemtip,hesapadi_01,hesapkodu_01,vergino,tckimliknr,r_string1,efaturanotu)");
            txtWriter.WriteLine("\t VALUES");
            txtWriter.WriteLine("('" + SqlText(line.Siparis_No) + "'"
                + string.Format(",CONVERT(DATETIME,'{0}', 103)", line.Fatura_Tarihi)
                + string.Format(", {0} ", (int)cs.DocumentType)
                + ",-1,'"
                + SqlText(eMethods.SubstringXChar(line.Cari_Adi, 0, 50))
                + "',CONCAT('"
                + SqlText(CurrentGroup)
                + " ',ABS(CHECKSUM('"
                + SqlText(line.Cari_No)
                + "'))),'"
                + SqlText(line.Vergi_No)
                + "','"
                + SqlText(line.Tc_No)
                + "','"
                + SqlText(ValueName)
                + "','"
                + SqlText(CargoValue)
                + "');");
        }
        /// <summary>
        /// Trendyol single-account builder: hesapadi_01 gets ABS(CHECKSUM(Adres_No)) computed by
        /// the database instead of the customer name, and the account code is CurrentCode.
        /// </summary>
        static void NoteInsertValueShipping(GeneralOrder line, string ValueName, string CargoValue, string CurrentCode, CustomSettings cs, TextWriter txtWriter)
        {
            txtWriter.WriteLine("\t INSERT INTO [ORT_DISGELENBELGE]");
            txtWriter.WriteLine("\t (belgeno,belgetarih,belgetipi,islemtip,hesapadi_01,hesapkodu_01,vergino,tckimliknr,r_string1,efaturanotu)");
            txtWriter.WriteLine("\t VALUES");
            txtWriter.WriteLine("('" + SqlText(line.Siparis_No) + "'"
                + string.Format(",CONVERT(DATETIME,'{0}', 103)", line.Fatura_Tarihi)
                + string.Format(", {0} ", (int)cs.DocumentType)
                + ",-1,ABS(CHECKSUM('"
                + SqlText(line.Adres_No)
                + "')),'"
                + SqlText(CurrentCode)
                + "','"
                + SqlText(line.Vergi_No)
                + "','"
                + SqlText(line.Tc_No)
                + "','"
                + SqlText(ValueName)
                + "','"
                + SqlText(CargoValue)
                + "');");
        }

        /// <summary>
        /// Returns the value of the first parameter of the given type whose name contains val, e.g.
        /// a name "ShopA,ShopB" matches val "ShopB"; returns null when cs.Parameters is null or
        /// nothing matches, and callers treat null and blank the same.
        /// </summary>
        public string FindParameterCode(string val, ParamType paramType)
        {
            var item = cs.Parameters?.FirstOrDefault(s => s.ParamName.Contains(val) && s.ParamType == paramType);
            if(item != null) return item.ParamValue;
            return null;
        }
    }
}
