/*
 * Groups the source and destination client lists for a merger request.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    public class ClientDetail
    {
        /// <summary>
        /// Neither list is created by default, so both stay null until assigned and must be set
        /// before items are added.
        /// </summary>
        public List<SourceClientDetail> Source { get; set; }
        public List<DestinationClientDetail> Destination { get; set; }
    }
    public class SourceClientDetail
    {
        public string ClientID { get; set; }
        public string FirmID { get; set; }
        public string DPID { get; set; }
        public string PrimaryFlag{ get; set; }
    }
    public class DestinationClientDetail
    {
        public string ClientID { get; set; }
        public string FirmID { get; set; }
    }
}
