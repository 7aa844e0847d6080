/*
 * Carries marketplace orders and returns in a common shape with Turkish field names.
 * ClaimOrder.ClaimRows derives from GeneralOrder.OrderRows, so a returned line keeps every
 * order-line field and adds only its reason, and code written for OrderRows also accepts it.
 */
using System;
using System.Collections.Generic;
using Ralvaro.Core.Modules.Class;

namespace Ralvaro.Core.Modules.Models
{
    /// <summary>An order downloaded from a marketplace, with its lines.</summary>
    public class GeneralOrder
    {
        public int IDApi { get; set; }
        public bool Transfer_Durumu { get; set; }
        public string Pazaryeri { get; set; }
        /// <summary>
        /// Marketplace has no member for 0, so an order whose PazaryeriType is never set holds a
        /// value outside the named marketplaces.
        /// </summary>
        public Marketplace PazaryeriType { get; set; }
        public string Kaynak { get; set; }
        public string Siparis_No { get; set; }
        /// <summary>
        /// This date is non-nullable, so an unset order date reads as DateTime.MinValue, while the
        /// invoice date can stay null.
        /// </summary>
        public DateTime Siparis_Tarihi { get; set; }
        public DateTime? Fatura_Tarihi { get; set; }
        /// <summary>
        /// Starts as an empty string, unlike the other text fields, which stay null until they are
        /// filled.
        /// </summary>
        public string Siparis_Durumu { get; set; } = "";
        public string Aktarim_Durumu { get; set; }
        public string Stok_Durumu { get; set; }
        public string Cari_No { get; set; }
        public string Cari_Adi { get; set; }
        public string Tc_No { get; set; }
        public string Vergi_No { get; set; }
        public string Vergi_Dairesi { get; set; }
        public string E_Mail { get; set; }
        public string WebAdresi { get; set; }
        public string OdemeAracisi { get; set; }
        public string OdemeTipi { get; set; }
        public string KargoFirmasi { get; set; }
        public string KargoTakipNo { get; set; }
        public string KargoTeslim { get; set; }
        public string KargoIl { get; set; }
        public string KargoAdres1 { get; set; }
        public string KargoAdres2 { get; set; }
        public string FaturaAdres1 { get; set; }
        public string FaturaAdres2 { get; set; }
        public string FaturaIl { get; set; }
        public string FaturaIlce { get; set; }
        public string Telefon1 { get; set; }
        public string Adres_No { get; set; }
        public decimal? FaturaToplam { get; set; }
        public decimal? Belge_Indirim_Tutar { get; set; }
        /// <summary>
        /// Matrah and Kdv fields pair by numeric suffix, and Matrah00 has no Kdv partner. Null
        /// marks an amount that was not supplied, and it is not the same as zero: in C#, 10m plus a
        /// null decimal? gives null.
        /// </summary>
        public decimal? Matrah00 { get; set; }
        public decimal? Matrah01 { get; set; }
        public decimal? Matrah08 { get; set; }
        public decimal? Matrah10 { get; set; }
        public decimal? Matrah18 { get; set; }
        public decimal? Matrah20 { get; set; }
        public decimal? Kdv01 { get; set; }
        public decimal? Kdv08 { get; set; }
        public decimal? Kdv10 { get; set; }
        public decimal? Kdv18 { get; set; }
        public decimal? Kdv20 { get; set; }
        /// <summary>
        /// Initialised to an empty list so lines can be added right after construction; a caller or
        /// a deserializer can still assign null.
        /// </summary>
        public List<OrderRows> Rows { get; set; } = new List<OrderRows>();

        /// <summary>One line of an order.</summary>
        public class OrderRows
        {
            public string Stok_Kod { get; set; }
            public string Stok_Adi { get; set; }
            public string RalvaroStokKod { get; set; }
            public string RalvaroStokAdi { get; set; }
            public string Barkod { get; set; }
            public string Depo { get; set; }
            /// <summary>
            /// An int, so fractional quantities cannot be held and an unset quantity is 0.
            /// </summary>
            public int Miktar { get; set; }
            public decimal? Kdv_Orani { get; set; }
            public decimal? Fiyat { get; set; }
            public decimal? Indirim_Tutari { get; set; }
            public decimal? Brut_Tutar { get; set; }
            public decimal? Tutar { get; set; }
        }
    }

    /// <summary>A return (claim) downloaded from a marketplace, with its lines.</summary>
    public class ClaimOrder
    {
        public int IDApi { get; set; }
        public bool Transfer_Durumu { get; set; }
        public string Pazaryeri { get; set; }
        public string Siparis_No { get; set; }
        public DateTime Siparis_Tarihi { get; set; }
        public DateTime? Iade_Tarihi { get; set; }
        public string Cari_No { get; set; }
        public string Cari_Adi { get; set; }
        public string Aktarim_Durumu { get; set; }
        public string Stok_Durumu { get; set; }
        public string Fatura_No { get; set; }
        public string Fatura_Seri { get; set; }
        public string KargoFirmasi { get; set; }
        public string KargoTakipNo { get; set; }
        public string WebAdresi { get; set; }
        public decimal? FaturaToplam { get; set; }
        /// <summary>
        /// ClaimOrder keeps only the 00, 01, 08 and 18 suffixes; the 10 and 20 pairs of
        /// GeneralOrder have no counterpart here.
        /// </summary>
        public decimal? Matrah00 { get; set; }
        public decimal? Matrah01 { get; set; }
        public decimal? Matrah08 { get; set; }
        public decimal? Matrah18 { get; set; }
        public decimal? Kdv01 { get; set; }
        public decimal? Kdv08 { get; set; }
        public decimal? Kdv18 { get; set; }
        /// <summary>
        /// Typed as ClaimRows, so each element can be used wherever an OrderRows is expected,
        /// though a List&lt;ClaimRows&gt; itself is not a List&lt;OrderRows&gt;.
        /// </summary>
        public List<ClaimRows> Rows { get; set; } = new List<ClaimRows>();

        /// <summary>One returned line: an order line with its return reason.</summary>
        public class ClaimRows : GeneralOrder.OrderRows
        {
            public string Iade_Nedeni { get; set; }
        }
    }
}
