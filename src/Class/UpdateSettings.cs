/*
 * Pairs a marketplace name with a flag recording whether it was updated.
 */
namespace FenviLin.Class
{
    public class UpdateSettings
    {
        public int ID { get; set; }
        public string MarketplaceName { get; set; }
        public bool isUpdated { get; set; }
    }
}
