/*
 * Holds one family group for a firm: its FamilyID, name and a nullable open date, with no logic.
 */
using System;
using System.Data.SqlClient;

using FluentValidation;
using Dravonix.Models.MastersValidator;
using System.Web;
using Dapper;

namespace Dravonix.Models.Masters
{
    public class FamilyGroupMaster
    {

        public string FirmID { get; set; }
        public string FamilyID { get; set; }
        public string FamilyGroupName { get; set; }
        public DateTime? OpenDate { get; set; }
    }
}
