/*
 * Carries the plankod and planadi string pair, with no behaviour.
 */
namespace FenviLin.Class
{
    public class planKodDTO
    {
        public string plankod { get; set; }
        public string planadi { get; set; }
    }
}
