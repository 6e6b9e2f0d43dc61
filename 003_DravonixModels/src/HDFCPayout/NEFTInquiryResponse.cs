/*
 * Wraps a list of NEFTInquiry records together with a string count, and nothing here ties that
 * count to the list's Count.
 */
using System.Collections.Generic;

namespace Dravonix.Models.HDFCPayout
{
    public class NEFTInquiryResponse
    {
        public string TOTAL_NUM_RECORDS { get; set; }
        public List<NEFTInquiry> ALL_RECORDS { get; set; }
    }
}
