/*
 * Plain data holder for an employee record under a firm, giving designation, branch, organization
 * code and name, and place; it has no logic.
 */
using System.ComponentModel.DataAnnotations;


using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class IPVMaster
    {
        public string FirmID { get; set; }
        public string EmployeeID { get; set; }
        public string EmployeeName { get; set; }
        public string EmployeeDesignation { get; set; }
        public string EmployeeBranch { get; set; }
        public string OrganizationCode { get; set; }
        public string OrganizationName { get; set; }
        public string Place { get; set; }
    }
}
