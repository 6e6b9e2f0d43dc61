/*
 * Defines one depository service charge, keyed by firm and code: a percentage with minimum and
 * maximum amounts, a courier amount and a billing frequency.
 */
using FluentValidation;

namespace Dravonix.Models.Process
{
    public class NSDLServiceMaster
    {
        public string FirmID { get; set; }
        public string Code { get; set; }
        public string Name { get; set; }
        public double? Percentage { get; set; }
        public double? Minimum { get; set; }
        public double? Maximum { get; set; }
        public double? Courier { get; set; }
        public string Frequency { get; set; }

    }
}
