/*
 * Builds a nested order in which orderDtls holds the header, a list of secDetails rows and one
 * pledgeDetail. Its constructor creates the empty list and the detail object, so both start
 * non-null.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Securities
{
    public class orderDtls
    {
        public orderDtls() 
        {
            secDtls = new List<secDetails>();
            pledgeDtls = new pledgeDetail();
        }

        public string brokerOrderNo { get; set; }
        public string exchangeCd { get; set; }
        public string segment { get; set; }
        /// <summary>
        /// numOfSecurities is a string set apart from secDtls, so it is not kept equal to
        /// secDtls.Count; a caller adding rows must update it too.
        /// </summary>
        public string numOfSecurities { get; set; }
        public List<secDetails> secDtls { get; set; }
        public pledgeDetail pledgeDtls { get; set; }
    }

    public class secDetails
    {
        public string seqNo { get; set; }
        public string isin { get; set; }
        public string isinName { get; set; }
        /// <summary>
        /// quantity is a string here, unlike the double quantities in the other pledge types.
        /// </summary>
        public string quantity { get; set; }
        public string lockInReasonCode { get; set; }
        public DateTime? lockInReleaseDate { get; set; }
    }

    public class pledgeDetail
    {
        public string pledgorDpId { get; set; }
        public string pledgorClientId { get; set; }
        public string pledgorUCC { get; set; }
        public string pledgeeDpId { get; set; }
        public string pledgeeClientId { get; set; }
        public string tmId { get; set; }
        public string cmId { get; set; }
        public DateTime? execDt { get; set; }
    }
}
