/*
 * Stores one charges template per firm, exchange and segment, with its Script text, an Active
 * string flag, narration and last update details.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CustomChargesTemplate
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string TemplateID { get; set; }
        public string Remarks { get; set; }
        public string Script { get; set; }
        public string Active { get; set; }
        public string Narration { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string UpdateBy { get; set; }
    }
}
