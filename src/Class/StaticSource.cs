/*
 * Holds shared lookup lists and company settings in static properties, so all callers read and
 * replace the same instances.
 */
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.DTO;
using System.Collections.Generic;

namespace FenviLin.Class
{
    public static class StaticSource
    {
        /// <summary>
        /// Every property starts as null until some caller assigns it.
        /// </summary>
        public static List<GeneralBrand> Brands { get; set; }
        public static List<GeneralCategory> Categories { get; set; }
        public static List<CargoDTO> Cargo { get; set; }
        public static List<GNL_BAGLANTILAR> Marketplaces { get; set; }
        public static ORT_FIRMATANIM GeneralSettings { get; set; }

        public static List<STK_NEGATIFRAPOR> NegativeStockList { get; set; }
        public static List<GNL_DOTNETLOG> LogList { get; set; }
    }
}
