/*
 * Maps an account to a product over an optional StartDate to EndDate window, and a second type
 * groups such mappings with request objects.
 */
using System;
using System.Collections.Generic;

namespace Dravonix.Models.Masters
{
    public class PMSProductMapping
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public DateTime? StartDate { get; set; }
        public string ProductID { get; set; }
        public string AccountName { get; set; }
        public string RowID { get; set; }
        public DateTime? EndDate { get; set; }
    }

    /// <summary>
    /// Pairs a list of PMProductMappingRequest objects with a list of PMSProductMapping rows; both
    /// lists stay null unless assigned.
    /// </summary>
    public class PMSProductMappingDetail
    {
        public List<PMProductMappingRequest> MappingRequests { get; set; }
        public List<PMSProductMapping> PMSProducts { get; set; }
    }
}
