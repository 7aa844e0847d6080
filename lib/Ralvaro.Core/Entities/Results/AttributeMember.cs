namespace Ralvaro.Core.Entities.Results
{
    /// <summary>
    /// A category attribute value; TopID is the attribute it belongs to.
    /// </summary>
    public class AttributeMember
    {
        public int ID { get; set; }
        public int TopID { get; set; }
        public string Name { get; set; }
    }
}
