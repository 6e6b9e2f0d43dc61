/*
 * Maps a firm's product, branch and sub-branch to a CTCL branch and terminal. RowDetail is a
 * separate string carried next to the mapped fields, and no member holds logic.
 */
using System.Data.SqlClient;


using System.Web;
using Dapper;
using FluentValidation.Results;
using FluentValidation;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class CTCLBranchSetting
    {

        public string RowDetail { get; set; }
        public string FirmID { get; set; }
        public string ProductID { get; set; }
        public string BranchID { get; set; }
        public string SubBranchID { get; set; }
        public string CTCLBranch { get; set; }
        public string TerminalID { get; set; }
    }
}
