// Stands in for the marketplace engines and their remote APIs: each API is a JSON store file <MARKETPLACE_STORE>/<Marketplace>.json.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.Class;
using Ralvaro.Core.Modules.Marketplaces;
using Ralvaro.Core.Modules.Models;

namespace Ralvaro.Core.Modules.Marketplaces
{
    /// <summary>
    /// The work every engine shares: find the marketplace's store, check the user's credentials
    /// against the ones it lists, and hand back its orders and returns stamped as the callers expect.
    /// </summary>
    public abstract class MarketplaceEngine
    {
        protected readonly Marketplace Type;
        protected ECommerceUser User;

        protected MarketplaceEngine(Marketplace type)
        {
            Type = type;
        }

        /// <summary>The Pazaryeri text OrderScript, NoteScript and ClaimScript test.</summary>
        protected virtual string Name => Type.ToString();

        /// <summary>The value the user sends for one credential field of the store.</summary>
        protected virtual string Credential(string field) => field switch
        {
            "ApiName" => User?.ApiName,
            "ApiKey" => User?.ApiKey,
            "ApiSecretKey" => User?.ApiSecretKey,
            "RoleName" => User?.RoleName,
            "RolePass" => User?.RolePass,
            _ => null
        };

        public void UserSet(ECommerceUser user)
        {
            User = user;
        }

        string StorePath
        {
            get
            {
                string folder = Environment.GetEnvironmentVariable("MARKETPLACE_STORE");
                string path = string.IsNullOrEmpty(folder) ? null : Path.Combine(folder, Type + ".json");
                if (path == null || !File.Exists(path))
                    throw new WebException($"{Name} API'sine ulaşılamadı. / The {Name} API cannot be reached (MARKETPLACE_STORE: {(string.IsNullOrEmpty(folder) ? "tanımsız / not set" : folder)}).");
                return path;
            }
        }

        /// <summary>Reads the store, as a call to the API would, after checking the credentials it lists.</summary>
        protected JObject Read()
        {
            JObject store = JObject.Parse(File.ReadAllText(StorePath));
            foreach (JProperty field in (store["credentials"] as JObject)?.Properties() ?? Enumerable.Empty<JProperty>())
                if (Credential(field.Name) != (string)field.Value)
                    throw new UnauthorizedAccessException($"{Name} API: kimlik bilgisi hatalı ({field.Name}). / {Name} API: 401 Unauthorized, wrong {field.Name}.");
            return store;
        }

        /// <summary>Read for the credential checks the settings form makes: a rejected login answers no data (null).</summary>
        protected JObject ReadOrNull()
        {
            try
            {
                return Read();
            }
            catch (UnauthorizedAccessException)
            {
                return null;
            }
        }

        protected void Write(JObject store)
        {
            File.WriteAllText(StorePath, store.ToString());
        }

        protected static List<T> ListOf<T>(JObject store, string key)
        {
            return store[key]?.ToObject<List<T>>() ?? new List<T>();
        }

        /// <summary>The orders dated within [start, end].</summary>
        protected Task<List<GeneralOrder>> OrdersAsync(DateTime start, DateTime end)
        {
            var orders = ListOf<GeneralOrder>(Read(), "orders").Where(s => s.Siparis_Tarihi >= start && s.Siparis_Tarihi <= end).ToList();
            foreach (var order in orders)
            {
                order.IDApi = User.ID;
                order.Pazaryeri = Name;
                order.PazaryeriType = Type;
                order.Transfer_Durumu = true;
                if (string.IsNullOrEmpty(order.Siparis_Durumu))
                    order.Siparis_Durumu = "Yeni";
                if (string.IsNullOrEmpty(order.Kaynak))
                    order.Kaynak = Name;
                order.Rows.ForEach(s => s.Depo = User.Depo);
            }
            return Task.FromResult(orders);
        }

        /// <summary>The returns dated within [start, end].</summary>
        protected Task<List<ClaimOrder>> ClaimsAsync(DateTime start, DateTime end)
        {
            var claims = ListOf<ClaimOrder>(Read(), "claims").Where(s => s.Iade_Tarihi >= start && s.Iade_Tarihi <= end).ToList();
            foreach (var claim in claims)
            {
                claim.IDApi = User.ID;
                claim.Pazaryeri = Name;
                claim.Transfer_Durumu = true;
                claim.Rows.ForEach(s => s.Depo = User.Depo);
            }
            return Task.FromResult(claims);
        }
    }
}

namespace Ralvaro.Core.Modules.Helpers
{
    /// <summary>Category, brand and product calls of the marketplace named by the connection's baglanti_01.</summary>
    public class ProductsService : MarketplaceEngine
    {
        public ProductsService(ECommerceUser user) : base((Marketplace)Convert.ToInt32(user.GNL_BAGLANTILAR?.baglanti_01))
        {
            UserSet(user);
        }

        public Task<IEnumerable<GeneralCategory>> GetCategoriesAsync()
        {
            return Task.FromResult<IEnumerable<GeneralCategory>>(ListOf<GeneralCategory>(Read(), "categories"));
        }

        /// <summary>The brands whose name contains the search text (all of them for a blank text).</summary>
        public Task<IEnumerable<GeneralBrand>> GetBrandsAsync(string search)
        {
            var brands = ListOf<GeneralBrand>(Read(), "brands")
                .Where(s => string.IsNullOrWhiteSpace(search) || (s.Name ?? "").IndexOf(search.Trim(), StringComparison.CurrentCultureIgnoreCase) >= 0);
            return Task.FromResult<IEnumerable<GeneralBrand>>(brands.ToList());
        }

        /// <summary>Puts the product into the store's "products" list, replacing an earlier push of the same stock code.</summary>
        public Task<bool> SendStockAsync(STK_ETICGONDERIM header, List<STK_ETICVARYANT> variants, STK_STOKKART stock)
        {
            JObject store = Read();
            var product = JObject.FromObject(new
            {
                stock.stokkod,
                stock.stokadi,
                stock.barkod1,
                header?.kategori,
                header?.marka,
                header?.miktar,
                header?.listefiyat,
                header?.satisfiyat,
                header?.aciklama,
                variants = variants.Select(s => new { s.Barkod, s.VaryantKodu, s.Renk, s.Beden, s.Miktar, s.Fiyat, s.ResimLink })
            });
            var products = store["products"] as JArray ?? new JArray();
            products.Where(s => (string)s["stokkod"] == stock.stokkod).ToList().ForEach(s => s.Remove());
            products.Add(product);
            store["products"] = products;
            Write(store);
            return Task.FromResult(true);
        }
    }
}

namespace Ralvaro.Core.Modules.GGCargoService
{
    /// <summary>A shipping company of the GittiGidiyor account.</summary>
    public class userShippingCompanyType
    {
    }
}
