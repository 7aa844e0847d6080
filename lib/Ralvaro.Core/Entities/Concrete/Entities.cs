using System;
using Common.General;

namespace Ralvaro.Core.Entities.Concrete
{
    // Each entity maps to the table of the same name (db/schema.sql); columns are named as the properties.

    /// <summary>A marketplace connection (Genel database).</summary>
    public class GNL_BAGLANTILAR
    {
        public int ID { get; set; }
        public string veritabaniadi { get; set; }
        public string aciklama { get; set; }
        public string baglanti_01 { get; set; }
        public string baglanti_02 { get; set; }
        public string baglanti_03 { get; set; }
        public string baglanti_04 { get; set; }
        public string baglanti_05 { get; set; }
        public string baglanti_06 { get; set; }
        public string baglanti_07 { get; set; }
        public string baglanti_08 { get; set; }
        public string baglanti_10 { get; set; }
        public string ayarlar { get; set; }
        public int? kayit_tipi { get; set; }
        public int? tablo_no { get; set; }
        public int? sifre_tipi { get; set; }
        public int? firmnmbr { get; set; }
        public int? firmyear { get; set; }
        public Guid? kayitdamga { get; set; }
        public string firstuser { get; set; }
    }

    /// <summary>Application log (Genel database).</summary>
    public class GNL_DOTNETLOG
    {
        public int ID { get; set; }
        public Guid? KayitDamga { get; set; }
        public int? LisansNo { get; set; }
        public string BilgisayarAdi { get; set; }
        public string KullaniciAdi { get; set; }
        public string VeriTabaniAdi { get; set; }
        public int? SubeKodu { get; set; }
        public string Uygulama { get; set; }
        public string UygulamaSurumu { get; set; }
        public DateTime? Tarih { get; set; }
        public string Kaynak { get; set; }
        public string Grup { get; set; }
        public string Baslik { get; set; }
        public string Aciklama { get; set; }
        public string Yanit { get; set; }
    }

    /// <summary>Pictures (Resimler database); registered but not read by the program.</summary>
    public class RESIMLER
    {
        public int ID { get; set; }
    }

    /// <summary>Warehouse (read only).</summary>
    public class GRP_DEPOYERI
    {
        public int kod { get; set; }
        public int seviye { get; set; }
        public string aciklama { get; set; }
    }

    /// <summary>Chart of accounts (read only): plantur 5 = account group, 6 = account.</summary>
    public class ORT_PLAN
    {
        public int plantur { get; set; }
        public string plankod { get; set; }
        public string planadi { get; set; }
    }

    /// <summary>Company definition; eticaret_ayarlar holds the GeneralSettings JSON.</summary>
    public class ORT_FIRMATANIM
    {
        public int ID { get; set; }
        public string eticaret_ayarlar { get; set; }
    }

    /// <summary>VAT table.</summary>
    public class ORT_KDVTABLO
    {
        public int ID { get; set; }
        public decimal? girisyuzde { get; set; }
    }

    /// <summary>ERP stock card; IDkdv points at its VAT row.</summary>
    public class STK_STOKKART
    {
        public int ID { get; set; }
        public string barkod1 { get; set; }
        public string stokkod { get; set; }
        public string stokadi { get; set; }
        public int? IDkdv { get; set; }
        public ORT_KDVTABLO ORT_KDVTABLO { get; set; }
    }

    /// <summary>Marketplace product code matched to an ERP stock code.</summary>
    public class STK_ETICSTKES
    {
        public int ID { get; set; }
        public int? pin { get; set; }
        public int konum { get; set; }
        public int? isaret { get; set; }
        public Guid? toplu_islem_UQ { get; set; }
        public int? imgidx { get; set; }
        public short IOdurum { get; set; }
        public int? IDpazaryeri { get; set; }
        public string stokkod { get; set; }
        public string stokadi { get; set; }
        public string Es_stokkod { get; set; }
        public string Es_stokadi { get; set; }
        public decimal? kdvoran { get; set; }
        public Guid kayitdamga { get; set; }
        public byte[] tarihdamga { get; set; }
        public Guid? baglidamga { get; set; }
        public int? IDtranskayit { get; set; }
        public int? priority { get; set; }
        public int? firmnmbr { get; set; }
        public int? firmyear { get; set; }
        public string firstuser { get; set; }
        public string edituser { get; set; }
        public DateTime? firstdate { get; set; }
        public DateTime? editdate { get; set; }
    }

    /// <summary>Fields every record written by the program carries.</summary>
    public abstract class AuditFields
    {
        public int ID { get; set; }
        public int konum { get; set; }
        public int? pin { get; set; }
        public short IOdurum { get; set; }
        public Guid kayitdamga { get; set; }
        public int? firmnmbr { get; set; }
        public int? firmyear { get; set; }
        public string firstuser { get; set; }
        public DateTime? firstdate { get; set; }
    }

    /// <summary>Lists downloaded from a marketplace (categories, brands, addresses, cargo).</summary>
    public class STK_ETICHZRTABLO : AuditFields
    {
        public int IDApi { get; set; }
        public int pazaryeri { get; set; }
        public int deger { get; set; }
        public string aciklama { get; set; }
        public Enums.StockDetailTypes tip { get; set; }
    }

    /// <summary>Integration log header, one per stock and connection.</summary>
    public class STK_ETICLOGBASLIK : AuditFields
    {
        public int IDApi { get; set; }
        public int IDStok { get; set; }
        public Enums.StockLogStatusTypes IDDurum { get; set; }
        public string aciklama { get; set; }
    }

    /// <summary>Integration log rows.</summary>
    public class STK_ETICLOGSATIR : AuditFields
    {
        public int IDLogbaslik { get; set; }
        public Enums.StockLogStatusTypes IDDurum { get; set; }
        public string aciklama { get; set; }
    }

    /// <summary>What is sent to a marketplace for one stock card and connection.</summary>
    public class STK_ETICGONDERIM : AuditFields
    {
        public int IDApi { get; set; }
        public int IDStok { get; set; }
        public int pazaryeri { get; set; }
        public string kategori { get; set; }
        public string marka { get; set; }
        public double miktar { get; set; }
        public decimal listefiyat { get; set; }
        public decimal satisfiyat { get; set; }
        public string aciklama { get; set; }
    }

    /// <summary>Variant rows of a send record (IDBaslik = STK_ETICGONDERIM.ID).</summary>
    public class STK_ETICVARYANT : AuditFields
    {
        public int IDApi { get; set; }
        public int IDBaslik { get; set; }
        public int? Renk { get; set; }
        public int? Beden { get; set; }
        public string Barkod { get; set; }
        public string VaryantKodu { get; set; }
        public double Miktar { get; set; }
        public decimal Fiyat { get; set; }
        public string ResimLink { get; set; }
    }

    /// <summary>ERP document header (read only): belgetipi 6 = order, 20 = invoice.</summary>
    public class STK_STOKBASLIK
    {
        public DateTime belgetarihi { get; set; }
        public string belgeno { get; set; }
        public int belgetipi { get; set; }
        public string IDexpimp3 { get; set; }
        public short? donusum { get; set; }
        public decimal? belgetoplam { get; set; }
    }

    /// <summary>Return already processed by the ERP (read only).</summary>
    public class STK_ETICSTKIADE
    {
        public string siparis_no { get; set; }
        public string cariadres { get; set; }
        public string fatura_no { get; set; }
        public string seri_no { get; set; }
    }

    /// <summary>Sales statistics row: a day or month and its document total (computed from STK_STOKBASLIK).</summary>
    public class STK_STOKBASLIKRAPOR
    {
        public string istatistikAdi { get; set; }
        public decimal Belgetoplam { get; set; }
    }

    /// <summary>Price list of a stock card (report table filled by the ERP).</summary>
    public class STK_STOKFIYATRAPOR
    {
        public int IDstokkod { get; set; }
        public string aciklama { get; set; }
        public decimal? tlfiyat { get; set; }
        public decimal? tlkdvdahil { get; set; }
    }

    /// <summary>Stock quantities of a stock card by brand, colour and size (report table filled by the ERP).</summary>
    public class STK_MIZANRAPOR
    {
        public int IDstokkod { get; set; }
        public string Marka_Aciklama { get; set; }
        public string Renk_Aciklama { get; set; }
        public string Boyut_Aciklama { get; set; }
        public double? Kalan_Adet { get; set; }
    }

    /// <summary>Stock balance per stock code (report table filled by the ERP).</summary>
    public class STK_NEGATIFRAPOR
    {
        public string stokkodu { get; set; }
        public double kalan { get; set; }
    }

    public class STK_RENKLER
    {
        public int ID { get; set; }
        public string aciklama { get; set; }
    }

    public class STK_BOYUTLAR
    {
        public int ID { get; set; }
        public string aciklama { get; set; }
    }

    /// <summary>ID/name pairs for lookups.</summary>
    public class GeneralCategory
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class GeneralBrand
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class GeneralAddress
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class GeneralShipment
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }

    public class GeneralDTO
    {
        public int ID { get; set; }
        public string Name { get; set; }
    }
}
