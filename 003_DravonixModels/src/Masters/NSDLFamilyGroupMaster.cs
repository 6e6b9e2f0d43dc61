/*
 * Names a family group under a firm by FamilyID, with an optional open date. The NSDL and CDSL
 * classes have identical members and no logic.
 */
using System;
using Dravonix.Models.MastersValidator;

namespace Dravonix.Models.Masters
{
    public class NSDLFamilyGroupMaster
    {
        public string FirmID { get; set; }

        public string FamilyID { get; set; }

        public string FamilyGroupName { get; set; }

        public DateTime? OpenDate { get; set; }
    }

    public class CDSLFamilyGroupMaster
    {
        public string FirmID { get; set; }

        public string FamilyID { get; set; }

        public string FamilyGroupName { get; set; }

        public DateTime? OpenDate { get; set; }
    }
}
