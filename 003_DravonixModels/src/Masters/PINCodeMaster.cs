/*
 * Holds one PIN code with its district, city and state and country IDs, plus a MaxCode string; all
 * are strings with no checks.
 */
using System.Data.SqlClient;
using FluentValidation;


using System.Web;
using Dapper;
using FluentValidation.Results;




namespace Dravonix.Models.Masters
{
    public class PINCodeMaster
    {


        public string PINCode { get; set; }
        public string District { get; set; }
        public string City { get; set; }
        public string StateID { get; set; }
        public string CountryID { get; set; }
        public string MaxCode { get; set; }

    }
}
