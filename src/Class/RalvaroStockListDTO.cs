/*
 * Plain data holder for one stock row, with no behaviour.
 */
using Ralvaro.Core.Modules.Class;

namespace FenviLin.Class
{
    public class RalvaroStockListDTO
    {
        public int ID { get; set; }
        public string Barcode { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public int VatRate { get; set; }
        /// <summary>
        /// Typed as Marketplace, not as a numeric key.
        /// </summary>
        public Marketplace MarketplaceID { get; set; }
        public int? AdresID { get; set; }
    }
}
