/*
 * Holds one signature file for an account: FirmID and AccountID, the FileName, and the raw bytes
 * in SignData; it matches CDSLSignature member for member.
 */
using System.Data.SqlClient;
using FluentValidation;


using System.Web;
using Dapper;


using System.Configuration.Assemblies;
using System.Security.Cryptography;
using FluentValidation.Results;
using System.Data.Odbc;

namespace Dravonix.Models.Masters
{
    public class NSDLSignature
    {

        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string FileName { get; set; }
        public byte[] SignData { get; set; }

    }
}
