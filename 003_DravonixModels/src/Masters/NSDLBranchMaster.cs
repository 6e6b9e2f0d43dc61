/*
 * Describes one branch of a firm with its type, status, main code, name, open and close dates,
 * region, remisier, manager, tax, payment and TDS settings. Its members match CDSLBranchMaster by
 * name and type, but neither type derives from the other, so code handling both must treat them
 * separately.
 */
using System;
using System.Data.SqlClient;
using FluentValidation;

using Dravonix.Models.MastersValidator;
using System.Web;
using Dapper;
using Newtonsoft.Json;
using System.Drawing;
using System.ComponentModel.DataAnnotations;
using FluentValidation.Results;
namespace Dravonix.Models.Masters
{
    public class NSDLBranchMaster
    {
        public string FirmID { get; set; }
        public string BranchID { get; set; }
        public string BranchType { get; set; }
        public string BranchStatus { get; set; }
        public string BranchMainCode { get; set; }
        public string BranchName { get; set; }
        public DateTime? OpenDate { get; set; }
        public DateTime? CloseDate { get; set; }
        public string Region { get; set; }
        public string Remisier { get; set; }


        public string Manager { get; set; }
        public string TaxState { get; set; }
        public string PaymentType { get; set; }
        public string TDSCategory { get; set; }
        public string TDSSection { get; set; }
        public string BranchSubType { get; set; }



    }
}
