/*
 * Holds a firm's SlabID with its description, BrokType and last-update stamp, and has no behavior
 * of its own.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ALShortSlabDetailMaster
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string Description { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string BrokType { get; set; }
    }
}
