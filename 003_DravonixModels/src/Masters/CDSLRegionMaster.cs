using System;
using System.Data.SqlClient;
using FluentValidation;
using FluentValidation.Attributes;
using Dravonix.Models.MastersValidator;
using DravonixException;


using System.Web;
using Dapper;
using Newtonsoft.Json;
using Excel;
using Excel.Core;
using System.ComponentModel.DataAnnotations;
using DravonixModels.ErrorPopup;
using FluentValidation.Results;
namespace Dravonix.Models.Masters
{
    /// <summary>
    /// The attribute ties this type to CDSLRegionMasterValidation.
    /// </summary>
    [Validator(typeof(CDSLRegionMasterValidation))]
    public class CDSLRegionMaster
    {

        /// <summary>
        /// Spelled FirmId here, while most other models use FirmID. Name-based mapping or binding
        /// must match this exact casing.
        /// </summary>
        public string FirmId { get; set; }
        public string RegionID { get; set; }
        public string RegionName { get; set; }
        public DateTime? OpenDate { get; set; }
        public string Designation { get; set; }
        public string ZoneID { get; set; }
    }
}
