/*
 * Holds one signature image for an account: FirmID and AccountID identify it, FileName names it,
 * and SignData holds its raw bytes.
 */
using System.Data.SqlClient;
using FluentValidation;


using System.Web;
using Dapper;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using FluentValidation.Results;
namespace Dravonix.Models.Masters
{
    public class CDSLSignature
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string FileName { get; set; }
        public byte[] SignData { get; set; }

    }
}
