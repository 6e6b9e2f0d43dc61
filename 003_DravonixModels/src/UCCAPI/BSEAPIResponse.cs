/*
 * Data shapes with no behaviour of their own. Two response wrappers each hold a list of per-client
 * result rows, one upload wrapper holds per-client segment values, and one request shape carries
 * credentials, a registration type and a parameter string. None of the lists is initialized, so
 * each stays null until it is assigned.
 */
using System.Collections.Generic;

namespace Dravonix.Models.UCCAPI
{
    public class BSEAPIResponse
    {
        public List<ResponseList> ResponceList { get; set; }
    }

    public class BSEMFAPIResponse
    {
        public List<BSEMFResponse> ResponceList { get; set; }
    }

    public class BSEUploadSegmentList
    {
        public List<BSEUploadSegment> BSEUploadSegments { get; set; }
    }

    public class ResponseList
    {
        public string CLIENTCODE { get; set; }
        public string STATUS { get; set; }
        public string ERRORRESPONSE { get; set; }
    }

    public class BSEUploadSegment
    {
        public string ClientCode { get; set; }

        public string CAP { get; set; }
        public string FNO { get; set; }
        public string SLB { get; set; }
        public string CUR { get; set; }
        public string COM { get; set; }

    }

    public class BSEMFResponse
    {
        public string Status { get; set; }
        public string Remarks { get; set; }
        public string Filler1 { get; set; }
        public string Filler2 { get; set; }
        public string CLIENTCODE { get; set; }
        
    }

    /// <summary>
    /// Every field is a plain string and nothing here checks it, so any format rules must be
    /// applied before the values reach this object.
    /// </summary>
    public class BSEMFAPIUpload
    {
        public string UserId { get; set; }
        public string MemberCode { get; set; }
        public string Password { get; set; }
        public string RegnType { get; set; }
        public string Param { get; set; }
        public string Filler1 { get; set; }
        public string Filler2 { get; set; }
    }
}
