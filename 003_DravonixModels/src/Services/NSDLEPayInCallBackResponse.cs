/*
 * Top-level callback payload: request reference, response time, transaction number, status entries
 * and client details whose ISIN errors come as a list.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class NSDLEPayInCallBackResponse
    {
        public String req_ref_num { get; set; }
        public String resp_time { get; set; }
        public String speede_tr_num { get; set; }
        public List<NSDLStatus> status { get; set; }
        public List<NSDLClientDtlCallBack> client_dtls { get; set; }
    }
}
