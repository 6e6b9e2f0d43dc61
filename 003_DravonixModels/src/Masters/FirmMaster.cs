/*
 * Defines two data shapes: a firm's profile with registration numbers, contact details, logos and
 * flags, and a group record that uses the same GroupID property name. Neither has behaviour.
 * FirmGroupMaster marks both members Required, so DataAnnotations validation, when run, fails on a
 * null, empty or whitespace-only group id or name. FirmMaster declares no such rules.
 */
using Newtonsoft.Json;
using Dravonix.Models.MastersValidator;
using System;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dravonix.Models.Masters
{
    public class FirmMaster
    {
        public string GroupID { get; set; }
        public string FirmID { get; set; }
        public string FirmName { get; set; }
        public string RegisteredAddress { get; set; }
        public string RegistedrePhone { get; set; }
        public string RegisteredFax { get; set; }
        public string RegisteredEmail { get; set; }
        /// <summary>
        /// RankSlNo is a non-nullable int, so an unset value reads as 0 rather than null.
        /// </summary>
        public int RankSlNo { get; set; }
        public string CorporateAddress { get; set; }
        public string CorporatePhone { get; set; }
        public string CorporateFax { get; set; }
        public string CorporateEmail { get; set; }
        public string InvesterEmail { get; set; }
        public string PANNo { get; set; }
        public string GSTServiceCode { get; set; }
        public string GSTServiceName { get; set; }
        public string Place { get; set; }
        public string Website { get; set; }
        public string GSTRegistrationNo { get; set; }
        public string CIN { get; set; }
        public string SEBIRegistrationNo { get; set; }
        public string AuthorizedSignatory { get; set; }

        /// <summary>
        /// Logos are held as raw byte arrays that are null when absent, and no image format is
        /// checked here.
        /// </summary>
        public byte[] FirmLogo { get; set; }
        public byte[] SEBILogo { get; set; }
        public string DPID { get; set; }
        public string DPType { get; set; }
        public string SoftwareType { get; set; }
        public string WebLogin { get; set; }
        public string GSTPrefix { get; set; }
        /// <summary>
        /// Flags such as EnableFlag are strings rather than bools, so their meaning rests on the
        /// text values callers store.
        /// </summary>
        public string EnableFlag { get; set; }
        public string MultiRgnBrMapFlag { get; set; }
        public string CombinedContarctNote { get; set; }
        public string LUTNo { get; set; }
        public string IFSCFlag { get; set; }
        public string VersionNo { get; set; }
        public DateTime? VersionUpdateDate { get; set; }
    }

    public class FirmGroupMaster
    {
        [Required]
        public string GroupID { get; set; }

        [Required]
        public string GroupName { get; set; }
    }
}
