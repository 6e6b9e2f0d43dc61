/*
 * Holds a user name and four flags, each with a matching list of user names for the check-valid,
 * UAT, production and servilance groups.
 */
using System.Collections.Generic;

namespace Dravonix.Models.Security
{
    public class UserLog
    {
        /// <summary>
        /// Starts every flag false and every list empty rather than null, so callers can read the
        /// flags or add names without a null check; UserName stays null.
        /// </summary>
        public UserLog()
        {
            IsCheckValidUser = false;
            IsUATUser = false;
            IsProductionUser = false;
            IsServilanceUser = false;
            CheckValidUserRestict = new List<string>();
            UATUsers = new List<string>();
            ProductionUsers = new List<string>();
            ServilanceUsers = new List<string>();
        }

        public bool IsCheckValidUser { get; set; }
        public bool IsUATUser { get; set; }
        public bool IsProductionUser { get; set; }
        public bool IsServilanceUser { get; set; }
        public string UserName { get; set; }
        public List<string> CheckValidUserRestict { get; set; }

        public List<string> UATUsers { get; set; }
        public List<string> ProductionUsers { get; set; }
        public List<string> ServilanceUsers { get; set; }
    }


}
