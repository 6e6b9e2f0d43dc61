/*
 * Mirrors a CDSL early pay-in response: a top-level request sequence, response ID, status, time
 * and request error, followed by one detail per beneficiary request, each with its own status,
 * error and per-ISIN results.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class CDSLResdtl
    {
        public String boreqid { get; set; }
        public String boid { get; set; }
        public String boreqstatus { get; set; }
        public String reserror { get; set; }
        public String reserrmsg { get; set; }
        public List<CDSLIsinresdtl> isinresdtls { get; set; }

    }
    public class CDSLEPayInResponse
    {
        public String reqseqno { get; set; }
        public String resid { get; set; }
        public String resstatus { get; set; }
        public String restime { get; set; }
        public String reqerrorcode { get; set; }
        public String reqerrormsg { get; set; }
        public List<CDSLResdtl> resdtls { get; set; }

    }
}
