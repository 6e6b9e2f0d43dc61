/*
 * Links one branch to one region within a firm, with a DELETEE marker string alongside and no
 * logic.
 */
using System.Data.SqlClient;


using System.Web;
using Dapper;

namespace Dravonix.Models.Masters
{
    public class RegionBranchMapping
    {
        #region "--Model Parameters--"

        public string DELETEE { get; set; }
        public string FirmID { get; set; }
        public string RegionID { get; set; }
        public string BranchID { get; set; }
        #endregion
    }
}
