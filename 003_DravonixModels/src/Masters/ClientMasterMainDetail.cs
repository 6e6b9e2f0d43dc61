/*
 * Carries the main identifying fields of one client record for a firm: codes, name and types,
 * PanNo and PanExempt, AadharNo, branch, sub-branch and RMCode, FamilyID, and request and
 * branch-verification markers. Every field is a string except DOB, a nullable DateTime, so an
 * unknown birth date stays null instead of DateTime.MinValue.
 */
using System;
namespace Dravonix.Models.Masters
{
    public class ClientMasterMainDetail
    {
        public string FirmID { get; set; }
        public string RegistartionNo { get; set; }
        public string Type { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ClientType { get; set; }
        public string PanNo { get; set; }
        public string PanExempt { get; set; }
        public DateTime? DOB { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string RMCode { get; set; }
        public string FamilyID { get; set; }
        public string AadharNo { get; set; }
        public string CustCode { get; set; }
        public string RequestFrom { get; set; }
        public string VerifiedByBranch { get; set; }
    }
}
