/*
 * Holds one contact entry of a client: type, ISD and STD codes with a number or email, primary and
 * active flags with an inactive date, RelatedTo, email, mobile and SMS flags, and a Delete marker.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLContactDetailAO
    {
        public string ContactID
        { get; set; }
        public string FirmID
        { get; set; }
        public string ClientCode
        { get; set; }
        public string ContactType
        { get; set; }
        public string ISD
        { get; set; }
        public string STD
        { get; set; }
        public string ContactNo
        { get; set; }
        public string ContactEmail
        { get; set; }
        /// <summary>
        /// PrimaryFlag and ActiveFlag are free strings. The class does not stop two contacts of one
        /// client from both being marked primary.
        /// </summary>
        public string PrimaryFlag
        { get; set; }
        public string ActiveFlag
        { get; set; }
        public DateTime? InactiveDate
        { get; set; }
        public string Remark
        { get; set; }
        public string Delete
        { get; set; }
        public string RelatedTo
        { get; set; }
        public string EmailFlag
        { get; set; }
        public string MobileFlag
        { get; set; }
        public string SMSFlag
        { get; set; }
        public NSDLContactDetailAO()
        {

        }
    }
}
