/*
 * Plain data carrier for an API definition, tied to a marketplace by numeric ID and by name.
 */
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Repository.Abstract;

namespace FenviLin.Class
{
    public class APIDefinitionsDTO
    {             
        public int ID { get; set; }
        public int IDMarketplace { get; set; }
        public string MarketplaceName { get; set; }
        public string ApiName { get; set; }
        /// <summary>
        /// Casts IDMarketplace straight to the enum; an ID with no matching member still casts,
        /// giving an unnamed value.
        /// </summary>
        public Marketplace MarketType
        {
            get { return (Marketplace)IDMarketplace; }
        }
    }
}
