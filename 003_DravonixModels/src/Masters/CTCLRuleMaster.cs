/*
 * Describes one CTCL rule for a firm, scoped by exchange, segment and product, with its type, ID,
 * name and BlockID. Default is a string, not a bool, so its accepted values are set by whoever
 * fills it.
 */
using System.Data.SqlClient;
using FluentValidation;
using Dravonix.Models.MastersValidator;
using System.Web;
using Dapper;
using System.ComponentModel.DataAnnotations;
using FluentValidation.Results;

namespace Dravonix.Models.Masters
{
    public class CTCLRuleMaster
    {
        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string RuleType { get; set; }
        public string RuleID { get; set; }
        public string RuleName { get; set; }
        public string BlockID { get; set; }
        public string Default { get; set; }
        public string ProductID { get; set; }
    }
}
