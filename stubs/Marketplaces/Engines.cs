// Stands in for the 17 marketplace engines and their remote APIs; each is a thin class over MarketplaceEngine.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.GGCargoService;
using Ralvaro.Core.Modules.Marketplaces;
using Ralvaro.Core.Modules.Models;

// The 3rd and 4th arguments of the four-argument GetDataAsync (status, page, licence number) mean nothing to the store.

namespace Ralvaro.Core.Modules.Marketplaces.Trendyol.Class
{
    public class TrendyolEngine : MarketplaceEngine
    {
        TrendyolEngine() : base(Marketplace.Trendyol) { }

        public static TrendyolEngine Create() => new TrendyolEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end, string p3, string p4) => OrdersAsync(start, end);

        public Task<List<ClaimOrder>> GetClaimsAsync(DateTime start, DateTime end) => ClaimsAsync(start, end);

        /// <summary>The account's addresses as one response entry; empty when the account has none.</summary>
        public List<TrendyolAddresses> GetAddress()
        {
            var addresses = ListOf<GeneralAddress>(ReadOrNull() ?? new JObject(), "addresses");
            return addresses.Any() ? new List<TrendyolAddresses> { new TrendyolAddresses { SupplierAddresses = addresses } } : new List<TrendyolAddresses>();
        }
    }

    public class TrendyolAddresses
    {
        public List<GeneralAddress> SupplierAddresses { get; set; }
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.N11.Class
{
    public class N11Engine : MarketplaceEngine
    {
        N11Engine() : base(Marketplace.N11) { }

        public static N11Engine Create() => new N11Engine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end, string p3, string p4) => OrdersAsync(start, end);

        public List<GeneralShipment> GetShipments() => ReadOrNull() is JObject store ? ListOf<GeneralShipment>(store, "shipments") : null;
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.CicekSepeti.Class
{
    public class CicekSepetiEngine : MarketplaceEngine
    {
        CicekSepetiEngine() : base(Marketplace.CicekSepeti) { }

        protected override string Name => "ÇiçekSepeti";

        public static CicekSepetiEngine Create() => new CicekSepetiEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end, string p3, string p4) => OrdersAsync(start, end);

        public Task<List<ClaimOrder>> GetClaimsAsync(DateTime start, DateTime end) => ClaimsAsync(start, end);

        public List<JObject> GetStocks() => ListOf<JObject>(Read(), "stocks");
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.GittiGidiyor.Class
{
    public class GGEngine : MarketplaceEngine
    {
        GGEngine() : base(Marketplace.GittiGidiyor) { }

        public static GGEngine Create() => new GGEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end, string p3, string p4) => OrdersAsync(start, end);

        public List<userShippingCompanyType> GetShipment() => ListOf<userShippingCompanyType>(ReadOrNull() ?? new JObject(), "shipments");
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.Ticimax.Class
{
    public class TicimaxEngine : MarketplaceEngine
    {
        readonly string storeUrl;

        TicimaxEngine(string storeUrl) : base(Marketplace.Ticimax)
        {
            this.storeUrl = storeUrl;
        }

        public static TicimaxEngine Create(string storeUrl) => new TicimaxEngine(storeUrl);

        /// <summary>The shop address the engine was created with is what the store knows as RoleName.</summary>
        protected override string Credential(string field) => field == "RoleName" ? storeUrl : base.Credential(field);

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end, string p3, string p4) => OrdersAsync(start, end);

        public Task<List<ClaimOrder>> GetClaimsAsync(DateTime start, DateTime end) => ClaimsAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.Ideasoft.Class
{
    public class IdeasoftEngine : MarketplaceEngine
    {
        IdeasoftEngine() : base(Marketplace.Ideasoft) { }

        public static IdeasoftEngine Create() => new IdeasoftEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end, string p3, string p4) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.Tsoft.Class
{
    public class TsoftEngine : MarketplaceEngine
    {
        TsoftEngine() : base(Marketplace.Tsoft) { }

        public static TsoftEngine Create() => new TsoftEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end, string p3, string p4) => OrdersAsync(start, end);

        public string getToken() => (string)ReadOrNull()?["token"];
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.HepsiBurada.Class
{
    public class HepsiBuradaEngine : MarketplaceEngine
    {
        HepsiBuradaEngine() : base(Marketplace.HepsiBurada) { }

        public static HepsiBuradaEngine Create() => new HepsiBuradaEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.WooCommerce.Class
{
    public class WooCommerceEngine : MarketplaceEngine
    {
        WooCommerceEngine() : base(Marketplace.WooCommerce) { }

        public static WooCommerceEngine Create() => new WooCommerceEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.PTTAvm.Class
{
    public class PTTAvmEngine : MarketplaceEngine
    {
        PTTAvmEngine() : base(Marketplace.PTTAvm) { }

        public static PTTAvmEngine Create() => new PTTAvmEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.OpenCart.Class
{
    public class OpenCartEngine : MarketplaceEngine
    {
        OpenCartEngine() : base(Marketplace.OpenCart) { }

        public static OpenCartEngine Create() => new OpenCartEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.Entegra.Class
{
    public class EntegraEngine : MarketplaceEngine
    {
        EntegraEngine() : base(Marketplace.Entegra) { }

        public static EntegraEngine Create() => new EntegraEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.Agesoft.Class
{
    public class AgesoftEngine : MarketplaceEngine
    {
        AgesoftEngine() : base(Marketplace.Agesoft) { }

        public static AgesoftEngine Create() => new AgesoftEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.Shopify.Class
{
    public class ShopifyEngine : MarketplaceEngine
    {
        ShopifyEngine() : base(Marketplace.Shopify) { }

        public static ShopifyEngine Create() => new ShopifyEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.OmniETicaret.Class
{
    public class OmniETicaretEngine : MarketplaceEngine
    {
        OmniETicaretEngine() : base(Marketplace.OmniTicaret) { }

        public static OmniETicaretEngine Create() => new OmniETicaretEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.Ikas.Class
{
    public class IkasEngine : MarketplaceEngine
    {
        IkasEngine() : base(Marketplace.Ikas) { }

        public static IkasEngine Create() => new IkasEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}

namespace Ralvaro.Core.Modules.Marketplaces.TrendyolGO.Class
{
    public class TrendyolGoEngine : MarketplaceEngine
    {
        TrendyolGoEngine() : base(Marketplace.TrendyolGo) { }

        public static TrendyolGoEngine Create() => new TrendyolGoEngine();

        public Task<List<GeneralOrder>> GetDataAsync(DateTime start, DateTime end) => OrdersAsync(start, end);
    }
}
