/*
 * One source client's ISIN details: the source DP and client IDs with their ISIN rows.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class NSDLClientDtl
    {
        public String src_dp_id { get; set; }
        public String src_clnt_id { get; set; }
        public List<NSDLIsinDtl> isin_dtls { get; set; }

    }
}
