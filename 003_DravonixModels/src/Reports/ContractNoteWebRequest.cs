/*
 * Extends OrionRequest with a nullable date range and a family ID filter.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class ContractNoteWebRequest : OrionRequest
    {
        public Nullable<DateTime> FromDate { get; set; }
        public Nullable<DateTime> ToDate { get; set; }
        public string FamilyID { get; set; }
    }
}
