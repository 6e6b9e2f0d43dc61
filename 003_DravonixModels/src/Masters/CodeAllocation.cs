/*
 * Defines a code series for a firm's branch: an Alpha part, a SeriesFrom to SeriesTo range held as
 * nullable doubles, and a LastCode string.
 */
using System.Data.SqlClient;



using System.Web;
using Dapper;
using System.Security.Cryptography;
using FluentValidation.Results;


namespace Dravonix.Models.Masters
{
    public class CodeAllocation
    {

        public string FirmID { get; set; }
        public string BranchID { get; set; }
        public string Alpha { get; set; }
        public double? SeriesFrom { get; set; }
        public double? SeriesTo { get; set; }
        public string LastCode { get; set; }

    }

}
