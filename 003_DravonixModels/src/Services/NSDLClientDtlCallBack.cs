/*
 * Same client shape as NSDLClientDtl, except that its ISIN rows use the callback form.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class NSDLClientDtlCallBack
    {
        public String src_dp_id { get; set; }
        public String src_clnt_id { get; set; }
        public List<NSDLIsinDtlCallBack> isin_dtls { get; set; }
    }
}
