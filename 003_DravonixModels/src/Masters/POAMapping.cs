/*
 * Records a POA link for an account holder with its type, ID, status and optional active and
 * inactive dates.
 */
using System;

namespace Dravonix.Models.Masters
{
   public  class POAMapping
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string HolderID { get; set; }
        public string Status { get; set; }
        public string POAType { get; set; }
        public string POAID { get; set; }
        public DateTime? ActiveDate { get; set; }
        /// <summary>
        /// May be null; nothing here checks that it falls after ActiveDate.
        /// </summary>
        public DateTime? InActiveDate { get; set; }
    }
}
