/*
 * Message shapes for a CDSL margin pledge exchange. An inquiry is a header with dpid, reqid and
 * version plus a body that is either plain (reqtype, reqtime) or a single encrypted string. The
 * encrypted response carries reqid, a pledge identifier and an encrypted detail string, and the
 * decrypted forms hold structured results, the v2 form with a list of per-ISIN rows.
 * CDSLMarginPledgeRequest and CDSLMarginPledgeOrderDetail describe a pledge submission, and
 * MarginPledgeFailResponse reports a failure.
 */
using System.Collections.Generic;

namespace Dravonix.Models.OnlineRequest
{
    public class CDSLMarginPledgeInquiry
    {
        public CDSLMarginPledgeHeader Header { get; set; }
        public CDSLMarginPledgeBody Body { get; set; }
    }

    /// <summary>
    /// Same header as the plain inquiry; only the body is swapped for the encrypted string form.
    /// </summary>
    public class CDSLMarginPledgeInquiryEncrypted
    {
        public CDSLMarginPledgeHeader Header { get; set; }
        public CDSLMarginPledgeBodyEncrypted Body { get; set; }
    }

    public class CDSLMarginPledgeHeader
    {
        public string dpid { get; set; }
        public string reqid { get; set; }
        public string version { get; set; }
    }
    public class CDSLMarginPledgeBody
    {
        public string reqtype { get; set; }
        public string reqtime { get; set; }
    }
    public class CDSLMarginPledgeBodyEncrypted
    {
        public string encrypttransdtl { get; set; }
    }

    /// <summary>
    /// pledgeresdtls here is one opaque string; the decrypted classes below reuse that name for
    /// structured content, so the same key holds a different type at each stage.
    /// </summary>
    public class CDSLMarginPledgeResponseEncrypted
    {
        public string reqid { get; set; }
        public string pledgeidentifier { get; set; }
        public string pledgeresdtls { get; set; }
    }

    public class CDSLMarginPledgeResponseDecrypted
    {
        /// <summary>
        /// Wraps the decrypted detail under the same pledgeresdtls key that the encrypted response
        /// uses for its string.
        /// </summary>
        public CDSLMarginPledgeResponseDetail pledgeresdtls { get; set; }
    }

    /// <summary>
    /// Flat v2 layout: request-level fields sit at the top, and pledgeresdtls is a list of per-ISIN
    /// rows rather than one nested object.
    /// </summary>
    public class CDSLMarginPledgeResponseDecryptedv2
    {
        public string reqid { get; set; }
        public string restime { get; set; }
        public string pledgeidentifier { get; set; }
        public string pledgorbo { get; set; }
        public string pledgeebo { get; set; }
        public string executiondate { get; set; }
        public string expirydate { get; set; }
        public string uccid { get; set; }
        public string exid { get; set; }
        public string entityidentifier { get; set; }
        public string tmid { get; set; }
        public string reqstatus { get; set; }
        public string reserror { get; set; }
        public string reserrmsg { get; set; }
        /// <summary>
        /// The list stays null when unset, so check it before iterating.
        /// </summary>
        public  List<CDSLMarginPledgeResponseISINDetailV2> pledgeresdtls { get; set; }
        
    }



    /// <summary>
    /// Pledge submission with the same dpid, reqid and version fields as the inquiry header, and
    /// the pledge details as one string.
    /// </summary>
    public class CDSLMarginPledgeRequest
    {
        public string dpid { get; set; }
        public string reqid { get; set; }
        public string version { get; set; }
        public string pledgedtls { get; set; }
    }

    /// <summary>
    /// Uses the same requestorId, transactionRefNo, status and description names as
    /// MarginPledgeSuccessResponse but has no order or pledge blocks.
    /// </summary>
    public class MarginPledgeFailResponse
    {
        public string requestorId { get; set; }
        public string transactionRefNo { get; set; }
        public string status { get; set; }
        public string description { get; set; }
    }


    /// <summary>
    /// Per-pledge order fields: pledgor and pledgee are given by BO ids, execution and expiry dates
    /// are strings, and isindtls lists the securities to pledge.
    /// </summary>
    public class CDSLMarginPledgeOrderDetail
    {
        public string pledgeidentifier { get; set; }
        public string reqtime { get; set; }
        public string pledgorboid { get; set; }
        public string pledgeeboid { get; set; }
        public string executiondate { get; set; }
        public string expirydate { get; set; }
        public string uccid { get; set; }
        public string exid { get; set; }
        public string entityidentifier { get; set; }
        public string tmid { get; set; }
        public string remarks { get; set; }
        public string returnurl { get; set; }
        public List<CDSLMarginPledgeSecurityDetail> isindtls { get; set; }
    }

    /// <summary>
    /// Per-ISIN result row: quantity and the repledge quantities are strings, so numeric checks
    /// need parsing, and errorcode and errormsg report this row apart from the request-level
    /// reserror.
    /// </summary>
    public class CDSLMarginPledgeResponseISINDetailV2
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
