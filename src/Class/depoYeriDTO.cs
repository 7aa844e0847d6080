
/*
 * Plain carrier pairing an integer code with a description.
 */
namespace FenviLin.Class
{
    public class depoYeriDTO
    {
        public int kod { get; set; }
        public string aciklama { get; set; }
    }
}
