/*
 * Wraps a single stock code string in its own object.
 */
namespace FenviLin.Class
{
    public class stockCodeDTO
    {
        public string stockCode { get; set; }
    }
}
