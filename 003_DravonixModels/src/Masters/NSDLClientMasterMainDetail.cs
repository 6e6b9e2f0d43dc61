/*
 * Holds the summary fields of a client master record as plain properties. ModuleType is the only
 * member with a default value.
 */
using System;

namespace Dravonix.Models.Masters
{
   public class NSDLClientMasterMainDetail
    {
        public string FirmID { get; set; }
        public string RegistartionNo { get; set; }
        public string Type { get; set; }
        public string ClientCode { get; set; }
        public string ClientName { get; set; }
        public string ClientType { get; set; }
        public string PanNo { get; set; }
        public string PanExempt { get; set; }
        public Nullable<DateTime> DOB { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string RMCode { get; set; }
        public string FamilyID { get; set; }
        /// <summary>
        /// The backing field starts at "Main", so a new instance reports "Main" until the setter
        /// runs. The setter accepts any value, including null, without checks.
        /// </summary>
        private string _ModuleType = "Main";
        public string ModuleType { get { return _ModuleType; } set { _ModuleType = value; } }
    }
}
