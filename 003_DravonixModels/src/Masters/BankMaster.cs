/*
 * Holds one bank entry of a firm as six plain string properties, all null until set, with no
 * checks or behaviour.
 */
using Dravonix.Models.MastersValidator;
using System.Diagnostics.CodeAnalysis;

namespace Dravonix.Models.Masters
{
    public class BankMaster
    {
        public string FirmID { get; set; }
        public string BankID { get; set; }
        public string BankName { get; set; }
        public string BankShortCode { get; set; }
        public string PGCode { get; set; }
        public string Status { get; set; }
    }
}
