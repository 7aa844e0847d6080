
/*
 * Plain carrier for a card entry: ID, description, image value and order.
 */
namespace FenviLin.Class
{
    public class cardViewDTO
    {
        public int ID { get; set; }
        public string aciklama { get; set; }
        public int imageValue { get; set; }
        public int order { get; set; }
    }
}
