/*
 * Summary row for one export batch; batch number and instruction count are double?, so both may be
 * null and neither is restricted to whole numbers.
 */
namespace Dravonix.Models.Securities
{
    public class BTOPPayinBatchSummary
    {
        public string FirmID { get; set; }
        public string ExportType { get; set; }
        public string DPType { get; set; }
        public string BatchType { get; set; }
        public double? BatchNo { get; set; }
        public string ExportStatus { get; set; }
        public double? NoOfInstruction { get; set; }
        public string InstructionType { get; set; }
    }

}
