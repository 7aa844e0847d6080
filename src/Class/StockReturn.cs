/*
 * Stock result record that keeps its rate as text, not a number.
 */
namespace FenviLin.Class
{
    public class StockReturn
    {
        public int ID { get; set; }
        public string StockCode { get; set; }
        public string StockName { get; set; }
        public string VatRate { get; set; }
    }
}
