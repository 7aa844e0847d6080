/*
 * Holds one connection's settings as an object that round-trips through JSON text. ECommerceUser
 * parses its connection's ayarlar field on every read of Settings, and SettingsCreator turns an
 * edited object back into text with Newtonsoft.Json defaults. Blank or null text yields a fresh
 * default object rather than null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using Ralvaro.Core.Entities.Concrete;
using Ralvaro.Core.Modules.DTO;

namespace Ralvaro.Core.Modules.Class
{
    /// <summary>Per-connection settings, stored as JSON in GNL_BAGLANTILAR.ayarlar.</summary>
    public class CustomSettings
    {
        public CurrentSettings CurrentSetting { get; set; }
        public string CurrentCode { get; set; }
        public string CurrentGroup { get; set; }
        /// <summary>
        /// Newtonsoft creates the object through its constructor, so JSON without this key keeps
        /// Siparis. Absent enum keys that have no initializer fall to their zero member, such as
        /// StockSettings.Hayir.
        /// </summary>
        public DocumentType DocumentType { get; set; } = DocumentType.Siparis;
        public StockSettings StockUsage { get; set; }
        public StockSettings StockExc { get; set; }
        public StockSettings ExtraDsec { get; set; }
        public string StorageCode { get; set; }
        public ClaimType claimDay { get; set; }
        public GetOrderType orderType { get; set; }
        public HBListType hBListingType { get; set; }
        public CurrentGroupSetting currentGroupSetting { get; set; }
        public DocumentDateSetting documentDateSetting { get; set; }
        public TrendyolStockCodeSetting trendyolStockCodeSettings { get; set; }
        public TrendyolGroupOrders trendyolGroupOrders { get; set; }
        public TicimaxBankCommission ticimaxBankCommission { get; set; }
        public List<ParamsDTO> Parameters { get; set; }
    }

    /// <summary>Credentials of one marketplace connection, handed to the engines.</summary>
    public class ECommerceUser
    {
        public int ID { get; set; }
        public string ApiName { get; set; }
        public string ApiKey { get; set; }
        public string ApiSecretKey { get; set; }
        public string RoleName { get; set; }
        public string RolePass { get; set; }
        public string Depo { get; set; }
        /// <summary>
        /// Settings parses this entity's ayarlar again on each access, so changes made to a
        /// returned CustomSettings stay out of ayarlar until it is serialised with
        /// CreateSettingsJson and stored back.
        /// </summary>
        public GNL_BAGLANTILAR GNL_BAGLANTILAR { get; set; }

        /// <summary>The connection's settings, read from GNL_BAGLANTILAR.ayarlar (defaults when absent).</summary>
        public CustomSettings Settings => SettingsCreator.ReadSettingsJson(GNL_BAGLANTILAR?.ayarlar);
    }

    /// <summary>JSON (de)serialisation of the settings classes.</summary>
    public static class SettingsCreator
    {
        public static CustomSettings ReadSettingsJson(string json)
        {
            // Blank text and the JSON literal null both end in a new CustomSettings through the ??
            // fallback; malformed JSON is not caught, so the Newtonsoft exception reaches the
            // caller.
            return (string.IsNullOrWhiteSpace(json) ? null : JsonConvert.DeserializeObject<CustomSettings>(json)) ?? new CustomSettings();
        }

        public static string CreateSettingsJson(CustomSettings settings)
        {
            return JsonConvert.SerializeObject(settings);
        }

        public static T ReadJsonFromClass<T>(this string json)
        {
            // As an extension on string, blank text gives default(T) without calling the
            // deserializer; that is null for classes and zero for numeric types.
            return string.IsNullOrWhiteSpace(json) ? default : JsonConvert.DeserializeObject<T>(json);
        }

        public static string CreateJsonFromClass<T>(T value)
        {
            return JsonConvert.SerializeObject(value);
        }
    }
}
