/*
 * Callback form of an ISIN line: the same fields as NSDLIsinDtl except the error, which is a list
 * of code and message entries.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Services
{
    public class NSDLIsinDtlCallBack
    {
        public String isin { get; set; }
        public String intrnl_ref_num { get; set; }
        public String speede_instr_num { get; set; }
        public String crnt_ordr_stts_instr { get; set; }
        public String accptd_qty { get; set; }
        public String rejctd_qty { get; set; }
        public List<NSDLErrorCallBack> error { get; set; }
    }
}
