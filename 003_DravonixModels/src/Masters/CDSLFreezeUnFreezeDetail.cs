/*
 * Holds one freeze or unfreeze record as plain settable properties with no logic. The freeze dates
 * and USN are nullable and default to null. FreezeQty is kept as a string, so any quantity maths
 * needs a parse first.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLFreezeUnFreezeDetail
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string FreezeID { get; set; }
        public string FreezeType { get; set; }
        public string FreezeLevel { get; set; }
        public string FreezeInitiatedBy { get; set; }
        public string FreezeSubOption { get; set; }
        public string FreezeBOID { get; set; }
        public string BOFreezeFor { get; set; }
        public string FreezeActiveType { get; set; }
        public DateTime? FreezeActiveDate { get; set; }
        public DateTime? FreezeExpiryDate { get; set; }
        public string FreezeReasonCode { get; set; }
        public string FreezeInternalRefNo { get; set; }
        public string FreezeRemark { get; set; }
        public DateTime? FreezeRecDate { get; set; }
        public string FreezeISIN { get; set; }
        public string FreezeQtyType { get; set; }
        public string FreezeQty { get; set; }
        public string FreezeBatchNo { get; set; }
        /// <summary>
        /// FreezeBatchNo and UnFreezeBatchNO are independent properties, so setting one leaves the
        /// other unchanged.
        /// </summary>
        public string UnFreezeBatchNO { get; set; }
        /// <summary>
        /// USN is the only numeric field, a nullable double.
        /// </summary>
        public double? USN { get; set; }

    }

}
