/*
 * Holds one nominee row for export, keyed by FirmID, NomineeNo and ClientCode, with identity,
 * address and contact text. Only DateOfBirth and SharePercentage are typed, and both are nullable.
 */
using System;

namespace Dravonix.Models.Masters.NSDLClientAO
{
    public class NSDLNomineeExportDetail
    {
        public string FirmID { get; set; }
        public string NomineeNo { get; set; }
        public string ClientCode { get; set; }
        public string PersonType { get; set; }
        public string Relation { get; set; }
        public string NomineeName { get; set; }
        public DateTime? DateOfBirth { get; set; }
        public string PANNo { get; set; }
        public string AadharNo { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public string Pincode { get; set; }
        public string PhoneNo { get; set; }
        public string FaxNo { get; set; }
        public string EmailID { get; set; }
        public string MobileNo { get; set; }
        public string VID { get; set; }
        public string MinorIndicator { get; set; }
        /// <summary>
        /// Nullable, so a row without a share holds null rather than zero, and a reader must tell
        /// the two apart.
        /// </summary>
        public double? SharePercentage { get; set; }
        public string NomineeSerialNo { get; set; }
    }


}
