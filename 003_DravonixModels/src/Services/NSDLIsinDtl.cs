using System;

namespace Dravonix.Models.Services
{
    /// <summary>
    /// One ISIN line of a response: internal and instruction references, current status, accepted
    /// and rejected quantities as text, and a single error string.
    /// </summary>
    public class NSDLIsinDtl
    {
        public String isin { get; set; }
        public String intrnl_ref_num { get; set; }
        public String speede_instr_num { get; set; }
        public String crnt_ordr_stts_instr { get; set; }
        public String accptd_qty { get; set; }
        public String rejctd_qty { get; set; }
        public String error { get; set; }
    }
}
