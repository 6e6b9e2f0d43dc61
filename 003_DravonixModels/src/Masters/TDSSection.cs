/*
 * Defines one TDS section for a firm: its code, description, percentage as a nullable double,
 * start date and a ControlAC account string.
 */
using System;
using System.Data.SqlClient;
using FluentValidation;


using System.Web;
using Dapper;


using Newtonsoft.Json;



using FluentValidation.Results;
namespace Dravonix.Models.Masters
{
    public class TDSSection
    {
        public string FirmID { get; set; }
        public string Section { get; set; }
        public string Description { get; set; }
        public double? Percentage { get; set; }
        public DateTime? StartDate { get; set; }
        public string ControlAC { get; set; }
    }
}
