/*
 * A smaller view of the RM record with only FirmID, code, name, open date and designation, and no
 * logic.
 */
using System;
using System.Data.SqlClient;


using System.Web;
using Dapper;


namespace Dravonix.Models.Masters
{
    public class CDSLRMMasterHelp
    {

        public string FirmID { get; set; }
        public string RMCode { get; set; }
        public string RMName { get; set; }
        public DateTime? RMOpen { get; set; }
        public string RMDesignation { get; set; }
    }
}
