/*
 * Defines a slab master, its per-product details, a mapping of referrals to slabs and a reduced
 * master for lookups. The types share FirmID, SlabID and ProductID, but none references another,
 * so any linking happens outside these classes.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ReferralSlabidDetails
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ProductID { get; set; }
        public double? BrokUpTo { get; set; }
        public double? NormalShare { get; set; }
        public double? FreshShare { get; set; }
        public string UpdateBy { get; set; }
        /// <summary>
        /// UpdateBy and UpdateDate are plain settable fields, and nothing here fills them
        /// automatically.
        /// </summary>
        public DateTime? UpdateDate { get; set; }
        public string SlabDesc { get; set; }
    }

    public class ReferralSlabidMapping
    {
        public string FirmID { get; set; }
        public string ProductID { get; set; }
        public string ACType { get; set; }
        public string ReferralID { get; set; }
        public string SlabID { get; set; }
        public DateTime? StartDate { get; set; }
        /// <summary>
        /// FreshMonth is a nullable double, so an unset value is null rather than zero.
        /// </summary>
        public double? FreshMonth { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
        public string SlabDesc { get; set; }
    }

    public class ReferralSlabidMasterHelp
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string SlabDesc { get; set; }
        public string ProductID { get; set; }
    }

    public class ReferralSlabidMaster
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string SlabDesc { get; set; }
        public string ProductID { get; set; }
        public string UpdateBy { get; set; }
        public DateTime? UpdateDate { get; set; }
    }

}
