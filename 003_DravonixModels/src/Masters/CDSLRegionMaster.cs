/*
 * Holds one region of a firm with its name, open date, designation and ZoneID; the firm key is
 * named FirmId in this type, while sibling types use FirmID.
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
    public class CDSLRegionMaster
    {

        public string FirmId { get; set; }
        public string RegionID { get; set; }
        public string RegionName { get; set; }
        public DateTime? OpenDate { get; set; }
        public string Designation { get; set; }
        public string ZoneID { get; set; }
    }
}
