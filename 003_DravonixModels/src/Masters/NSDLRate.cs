/*
 * Holds one rate for an ISIN on RDate for a firm, with Rate as a nullable double.
 */
using System;
using System.Data.SqlClient;


using System.Web;
using Dapper;

namespace Dravonix.Models.Masters
{
    public class NSDLRate
    {
        public string FirmID { get; set; }
        public DateTime? RDate { get; set; }
        public string ISIN { get; set; }
        public double? Rate { get; set; }
    }
}
