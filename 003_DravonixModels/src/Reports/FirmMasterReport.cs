/*
 * Holds a firm's master details: name, registered and corporate address, phone and fax, investor
 * grievance email, PAN, CIN, GST and SEBI registration numbers, website, place and signatory, with
 * a nullable from and to date pair.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class FirmMasterReport
    {
        public string FirmID { get; set; }
        public Nullable<DateTime> FromDate { get; set; }
        public Nullable<DateTime> ToDate { get; set; }
        public string FirmName { get; set; }
        public string RegisteredAddress { get; set; }
        public string RegisteredPhone { get; set; }
        public string RegisteredFax { get; set; }
        public string CorporateAddress { get; set; }
        public string CorporatePhone { get; set; }
        public string CorporateFax { get; set; }
        public string InvertorGrivencesEmail { get; set; }
        public string PAN { get; set; }
        public string CIN { get; set; }
        public string WebSite { get; set; }
        public string Place { get; set; }
        public string GSTRegistrationNo { get; set; }
        public string GStServiceCode { get; set; }
        public string GSTServiceName { get; set; }
        public string SEBIRegistrationNo { get; set; }
        public string AuthorizedSignatory { get; set; }
        /// <summary>
        /// Logos are raw byte arrays assigned by reference, so editing an array after setting it
        /// also changes the logo this object holds.
        /// </summary>
        public byte[] FirmLogo { get; set; }
        public byte[] SEBILogo { get; set; }
    }
}
