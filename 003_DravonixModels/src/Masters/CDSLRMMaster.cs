/*
 * Holds one RM record for a firm: code, name, open date, designation and salary, plus its tax
 * state, GST registration, PAN and TDS settings, with no logic in any member.
 */
using System;
using System.Data.SqlClient;
using FluentValidation;
using Dravonix.Models.MastersValidator;
using System.Web;
using Dapper;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using FluentValidation.Results;
namespace Dravonix.Models.Masters
{
    public class CDSLRMMaster
    {

        public string FirmID { get; set; }
        public string RMCode { get; set; }
        public string RMName { get; set; }
        public DateTime? RMOpen { get; set; }
        public string RMDesignation { get; set; }
        /// <summary>
        /// Salary is a nullable double, so an unset value is null rather than zero.
        /// </summary>
        public double? RMSalary { get; set; }
        public string TaxState { get; set; }
        public string GSTRegNo { get; set; }
        public DateTime? GSTOpenDate { get; set; }
        public string PANNo { get; set; }
        public string TDSCategory { get; set; }
        public string TDSSection { get; set; }
    }
}
