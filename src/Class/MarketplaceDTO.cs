
/*
 * Plain carrier pairing a marketplace ID with its description.
 */
namespace FenviLin.Class
{
    public class MarketplaceDTO
    {
        public int ID { get; set; }
        public string Description { get; set; }
    }
}
