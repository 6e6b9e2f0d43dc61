/*
 * Defines scheme slab mapping, detail and master records as plain property bags. SchemeSlabMapping
 * is the type checked by SchemeSlabMappingValidation, which requires SlabID, AccountID, ProductID
 * and StartDate and leaves the other fields unchecked.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class SchemeSlabMapping
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string ReferralID { get; set; }
        public string ProductID { get; set; }
        public string SchemeType { get; set; }
        public string SchemeName { get; set; }
        public string SlabID { get; set; }
        /// <summary>
        /// StartDate fails validation when it is null or equal to default DateTime.
        /// </summary>
        public DateTime? StartDate { get; set; }
    }

    public class SchemeSlabIdDetails
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ScripCode { get; set; }
        public string Jobbing { get; set; }
        public string ProductID { get; set; }
        public string SchemeType { get; set; }
        /// <summary>
        /// All numeric fields from MonthOrderBrok to FreeOrderBrok are nullable doubles, so an
        /// unset one is null rather than zero.
        /// </summary>
        public double? MonthOrderBrok { get; set; }
        public double? NNBrok { get; set; }
        public double? DLBrok { get; set; }
        public double? FutPer { get; set; }
        public double? OptPer { get; set; }
        public double? FutLot { get; set; }
        public double? OptLot { get; set; }
        public string FreeOrderType { get; set; }
        public double? FreeOrderLimit { get; set; }
        public double? FreeOrderBrok { get; set; }
    }

    public class SchemeSlabIdMaster
    {
        public string FirmID { get; set; }
        public string SlabID { get; set; }
        public string ProductID { get; set; }
        public string SchemeType { get; set; }
        public string SlabDesc { get; set; }
        /// <summary>
        /// DefValue is a string, so any numeric use needs a parse first.
        /// </summary>
        public string DefValue { get; set; }
    }

}
