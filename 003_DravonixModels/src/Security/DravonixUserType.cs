/*
 * Lists user roles with fixed values 0 to 12. Only the first four have Description attributes, and
 * Branch's reads "Branch Admin" rather than its name.
 */
using System.ComponentModel;

namespace Dravonix.Models.Security
{
    public enum DravonixUserType
    {
        [Description("Super Admin")]
        SuperAdmin = 0,
        [Description("Admin")]
        Admin = 1,
        [Description("Client")]
        Client = 2,
        [Description("Branch Admin")]
        Branch = 3,
        SubBranch = 4,
        RM = 5,
        TL = 6,
        Region = 7,
        Dealer = 8,
        Group = 9,
        FamilyGroup = 10,
        Zone = 11,
        Custom = 12
    }
}
