/*
 * Defines the numeric codes that connection settings and orders store and compare. Several members
 * carry explicit values because those numbers are persisted or match ERP codes, so members must
 * not be renumbered.
 */
namespace Ralvaro.Core.Modules.Class
{
    /// <summary>Marketplace number stored in GNL_BAGLANTILAR.baglanti_01 (also the logo index).</summary>
    public enum Marketplace
    {
        Trendyol = 1,
        N11 = 2,
        GittiGidiyor = 3,
        Tsoft = 4,
        Ideasoft = 5,
        Ticimax = 6,
        CicekSepeti = 7,
        HepsiBurada = 8,
        WooCommerce = 9,
        PTTAvm = 10,
        OpenCart = 11,
        Entegra = 12,
        Agesoft = 13,
        Shopify = 14,
        OmniTicaret = 15,
        Ikas = 16,
        TicariTi = 17,
        TrendyolGo = 18
    }

    /// <summary>Account usage: AyriCari, GrupCari and Sube all mean one account per customer under the group code.</summary>
    public enum CurrentSettings
    {
        /// <summary>
        /// All three names share 0, so a comparison against any of them is also true for the other
        /// two, and only TekCari is distinct.
        /// </summary>
        AyriCari = 0,
        GrupCari = 0,
        Sube = 0,
        TekCari = 1
    }

    public enum CurrentGroupSetting
    {
        CariNo = 0,
        OncekiCari = 1,
        YeniCari = 2
    }

    /// <summary>ERP document type codes (belgetipi).</summary>
    public enum DocumentType
    {
        Siparis = 6,
        Fatura = 20
    }

    public enum StockSettings
    {
        /// <summary>
        /// With implicit numbering Hayir is 0, the value a missing setting gets. The same holds for
        /// the first member of the other two-member enums and for the sole member of each
        /// single-member enum.
        /// </summary>
        Hayir,
        Evet
    }

    public enum ClaimType
    {
        SameDay
    }

    public enum GetOrderType
    {
        LastModified
    }

    public enum TrendyolStockCodeSetting
    {
        productCode
    }

    public enum TrendyolGroupOrders
    {
        Hayir,
        Evet
    }

    public enum HBListType
    {
        Paketler
    }

    public enum TicimaxBankCommission
    {
        Hayir,
        Evet
    }

    public enum DocumentDateSetting
    {
        SiparisTarihi
    }

    public enum ParamType
    {
        Cari,
        Konum
    }

    public enum SelectMode
    {
        IsaretKaldir = 0,
        HepsiniSec = 1
    }

    public enum StockMode
    {
        Tum,
        Secilen
    }

    public enum StockWindowMode
    {
        Eslestirme = 0,
        Gonderim = 1
    }
}
