/*
 * Holds one POA master row: firm, DP type, POAID and process type, each a string.
 */
using Newtonsoft.Json;
using FluentValidation;

namespace Dravonix.Models.Securities
{
    public class POAMaster
    {

        // FirmID | DPType | POAID | ProcessType
        public string FirmID { get; set; }
        public string DPType { get; set; }
        public string POAID { get; set; }
        public string ProcessType { get; set; }
    }
}
