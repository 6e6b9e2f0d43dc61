/*
 * A small record of FirmID, a nullable Amount and a nullable Trade date, with no logic.
 */
using System;
using System.Data.SqlClient;
using FluentValidation;


using System.Web;
using Dapper;

using FluentValidation.Results;




using System.Configuration.Assemblies;
using System.Security.Cryptography;
using System.Data.Odbc;
namespace Dravonix.Models.Masters
{
    public class Test1CC
    {

        public string FirmID { get; set; }
        public double? Amount { get; set; }

        public DateTime? Trade { get; set; }

    }
}
