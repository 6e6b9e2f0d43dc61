/*
 * Describes one demat request row: the account and security booked, the fields that track
 * dispatch, and a contact block headed by RegistratorCode and RegistratorName. It holds data only.
 * Each property is null until assigned, including BookDate and DispatchDate, so an unset date is
 * null rather than DateTime.MinValue.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class CDSLDematRequest
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public DateTime? BookDate { get; set; }

        public string ISIN { get; set; }

        public string SecurityName { get; set; }

        public double? BookQuantity { get; set; }

        public string Narration { get; set; }

        public string BPINSTID { get; set; }

        public string DMOrderNo { get; set; }

        public string RefrenceNo { get; set; }

        public string DRF { get; set; }

        public string Certificate { get; set; }

        public string DispatchFlag { get; set; }

        public DateTime? DispatchDate { get; set; }

        public string DispatchRefrenceNo { get; set; }

        public string RegistratorCode { get; set; }

        public string RegistratorName { get; set; }

        public string ContactPerson { get; set; }

        public string Designation { get; set; }

        /// <summary>
        /// Address1 to Address7 are seven separate lines, with no ordering or joining logic here. A
        /// consumer building one address must skip the null or empty lines itself.
        /// </summary>
        public string Address1 { get; set; }

        public string Address2 { get; set; }

        public string Address3 { get; set; }

        public string Address4 { get; set; }

        public string Address5 { get; set; }

        public string Address6 { get; set; }

        public string Address7 { get; set; }

        public string PhoneNo { get; set; }

        public string Fax { get; set; }

        public string EmailID { get; set; }

    }
}
