namespace Dravonix.Models.NorthEast
{
    /// <summary>
    /// Addresses of a client record of the north-east vendor file; the names are the JSON keys.
    /// </summary>
    public class CurrentAddress
    {
        public string address { get; set; }
        public string district_or_city { get; set; }
        public string pincode { get; set; }
    }

    public class PermanentAddress
    {
        public string address { get; set; }
        public string district_or_city { get; set; }
        public string pincode { get; set; }
    }
}
