/*
 * Holds one holding position for an account on HoldingDate: branch, category, ISIN, account type
 * and quantity, with CCID, market type and settlement number, plus BL flag, code and release date.
 * Holding is a nullable double, so a missing quantity stays null rather than zero.
 */
using System;
using System.Data.SqlClient;


using System.Web;
using Dapper;



using System.Configuration.Assemblies;
using System.Security.Cryptography;
using Dravonix.Models;

namespace Dravonix.Models.Masters
{
    public class NSDLHolding
    {

        public string FirmID { get; set; }
        public DateTime? HoldingDate { get; set; }
        public string AccountID { get; set; }
        public string BranchCode { get; set; }
        public string Category { get; set; }
        public string ISIN { get; set; }
        public string AccountType { get; set; }
        public double? Holding { get; set; }
        public string CCID { get; set; }
        public string MKTType { get; set; }
        public string SettlementNo { get; set; }
        public string BLFLag { get; set; }
        public string BLCode { get; set; }
        public DateTime? BlockRelDate { get; set; }




    }
}
