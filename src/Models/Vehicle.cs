/*
 * A vehicle record that XmlSerializer fills from the data file, one child element per public
 * property.
 */
namespace MileageStats.Web.Models
{
    public class Vehicle
    {
        public int VehicleId { get; set; }
        public int SortOrder { get; set; }
        public string Name { get; set; }
        public int Year { get; set; }
        public string MakeName { get; set; }
        public string ModelName { get; set; }

        public string Css { get; set; }
    }
}
