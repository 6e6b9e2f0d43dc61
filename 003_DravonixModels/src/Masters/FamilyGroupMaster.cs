using System;
using System.Data.SqlClient;
using DravonixException;

using FluentValidation;
using Dravonix.Models.MastersValidator;
using System.Web;
using Dapper;
using FluentValidation.Attributes;

namespace Dravonix.Models.Masters
{
    /// <summary>
    /// The attribute ties this type to FamilyGroupMasterValidation.
    /// </summary>
    [Validator(typeof(FamilyGroupMasterValidation))]
    public class FamilyGroupMaster
    {

        public string FirmID { get; set; }
        public string FamilyID { get; set; }
        public string FamilyGroupName { get; set; }
        public DateTime? OpenDate { get; set; }
    }
}
