using System.ComponentModel;

namespace Common.General
{
    /// <summary>
    /// Every enum of the helper library, nested in one class (used both as Enums.X and through "using static").
    /// </summary>
    public static class Enums
    {
        public enum IniType
        {
            Genel,
            Firma,
            Resimler
        }

        /// <summary>girilen_fiyat_tipi codes of the ERP.</summary>
        public enum RalvaroPriceType
        {
            KdvHaricFiyat = 1,
            KdvDahilFiyat = 2,
            KdvHaricTutar = 3,
            KdvDahilTutar = 4
        }

        /// <summary>The price shape each marketplace group sends, as a RalvaroPriceType number.</summary>
        public enum PriceType
        {
            CicekSepeti = (int)RalvaroPriceType.KdvHaricFiyat,
            GittiGidiyor = (int)RalvaroPriceType.KdvHaricFiyat,
            Ticimax = (int)RalvaroPriceType.KdvHaricFiyat,
            PTTAvm = (int)RalvaroPriceType.KdvDahilTutar
        }

        public enum NegativeStock
        {
            Hayir,
            Uyar,
            Durdur
        }

        public enum CheckOrder
        {
            Hayir,
            Evet
        }

        public enum FileType
        {
            xlsx,
            pdf
        }

        /// <summary>Stored in STK_ETICHZRTABLO.tip.</summary>
        public enum StockDetailTypes
        {
            Category,
            Brand,
            Attribute,
            Adress,
            ReturnAdress,
            Cargo
        }

        public enum StockLogStatusTypes
        {
            [Description("Kayıt yapıldı")]
            Kayit,
            [Description("Kayıt silindi")]
            Sil,
            [Description("Pazaryerine gönderildi")]
            Tamam
        }

        public enum StockLogType
        {
            Baslik,
            Satir
        }

        /// <summary>Same numbers as Ralvaro.Core.Modules.Class.Marketplace.</summary>
        public enum DepoMarketplaces
        {
            Trendyol = 1,
            Ticimax = 6,
            ÇiçekSepeti = 7
        }

        /// <summary>Indexes into frmMain's TabImageList.</summary>
        public enum TabPageImages
        {
            Orders = 0,
            Returns = 1,
            Definitions = 3,
            Chart = 4,
            Settings = 5,
            Logs = 6,
            Home = 8
        }
    }
}
