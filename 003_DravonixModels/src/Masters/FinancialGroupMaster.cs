/*
 * Account group record with a GroupID, a ParentGroupID and an account name, scoped by firm.
 */
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class FinancialGroupMaster
    {
        public string FirmID { get; set; }
        public string GroupID { get; set; }
        public string ParentGroupID { get; set; }
        public string AccountName { get; set; }
    }
}
