/*
 * Holds one branch's AP registration record for a given exchange and segment as plain settable
 * properties with no logic, so any defaults, checks or links between fields are left to the code
 * that fills it.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.Masters
{
    public class BranchAPMaster
    {
        public string FirmId { get; set; }
        public string BranchId { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string BranchType { get; set; }
        /// <summary>
        /// ActiveDate and InActiveDate are nullable, so a record can carry no active period at all,
        /// and nothing here checks that one comes before the other.
        /// </summary>
        public DateTime? ActiveDate { get; set; }
        public DateTime? InActiveDate { get; set; }
        public string APStatus { get; set; }
        public DateTime? RegistrationDate { get; set; }
        public string RegistrationNo { get; set; }
        public string RegistrationStatus { get; set; }
        public DateTime? APDate { get; set; }
        public string ATF { get; set; }
        public DateTime? ATFDate { get; set; }
        public string Consititution { get; set; }
        public string APName { get; set; }
        public string APAddress1 { get; set; }
        public string APAddress2 { get; set; }
        public string APAddress3 { get; set; }
        public string APStreet { get; set; }
        public string APLandmark { get; set; }
        public string APArea { get; set; }
        public string APCity { get; set; }
        public string APDistrict { get; set; }
        public string APState { get; set; }
        public string APCountry { get; set; }
        /// <summary>
        /// IsSelected is a string rather than a bool, so callers compare its text value, and it
        /// starts as null.
        /// </summary>
        public string IsSelected { get; set; }
        public string APPinCode { get; set; }        
        public string SegmentName { get; set; }
        public string Remarks { get; set; }
    }
}
