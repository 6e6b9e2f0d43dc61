/*
 * Top-level pay-in response: request reference, response time, transaction number, status entries
 * and client details in the non-callback form, with one error string per ISIN.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class NSDLEPayInResponse
    {
        public String req_ref_num { get; set; }
        public String resp_time { get; set; }
        public String speede_tr_num { get; set; }
        public List<NSDLStatus> status { get; set; }
        public  List<NSDLClientDtl> client_dtls { get; set; }
    }
}
