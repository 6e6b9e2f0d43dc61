/*
 * Decrypted result of a CDSL pledge inquiry. CDSLMarginPledgeInquiryDetailDecrypt wraps one
 * CDSLMarginPledgeInquiryDetail under pledgeresdtls, which holds request-level status and error
 * fields plus a list of per-ISIN rows. The fields mirror CDSLMarginPledgeResponseDecryptedv2 and
 * its ISIN row, except that the pledgor and pledgee keys end in boid and the list is named
 * isinresdtls.
 */
using System.Collections.Generic;

namespace Dravonix.Models.OnlineRequest
{
    public class CDSLMarginPledgeInquiryDetail
    {
        public string reqid { get; set; }
        public string restime { get; set; }
        public string pledgeidentifier { get; set; }
        public string pledgorboid { get; set; }
        public string pledgeeboid { get; set; }
        public string executiondate { get; set; }
        public string expirydate { get; set; }
        public string uccid { get; set; }
        public string exid { get; set; }
        public string entityidentifier { get; set; }
        public string tmid { get; set; }
        /// <summary>
        /// reqstatus, reserror and reserrmsg describe the whole request; each ISIN row has its own
        /// status and error fields, so row failures are read per entry.
        /// </summary>
        public string reqstatus { get; set; }
        public string reserror { get; set; }
        public string reserrmsg { get; set; }
        public List<CDSLMarginPledgeInquiryISINDetail> isinresdtls { get; set; }
    }

    public class CDSLMarginPledgeInquiryDetailDecrypt
    {
        public CDSLMarginPledgeInquiryDetail pledgeresdtls { get; set; }
    }

    /// <summary>
    /// Same field set as CDSLMarginPledgeResponseISINDetailV2, with every value, quantities
    /// included, held as a string.
    /// </summary>
    public class CDSLMarginPledgeInquiryISINDetail
    {
        public string prfnumber { get; set; }
        public string pledgorintref { get; set; }
        public string isinreqid { get; set; }
        public string isinresid { get; set; }
        public string segmentid { get; set; }
        public string cmid { get; set; }
        public string isin { get; set; }
        public string isinshortname { get; set; }
        public string quantity { get; set; }
        public string psn { get; set; }
        public string psnstatus { get; set; }
        public string parentpsn { get; set; }
        public string repledgeqty { get; set; }
        public string repledgesetupqty { get; set; }
        public string reqstatus { get; set; }
        public string errorcode { get; set; }
        public string errormsg { get; set; }
    }



}
