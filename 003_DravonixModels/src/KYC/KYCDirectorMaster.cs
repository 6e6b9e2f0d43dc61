/*
 * Stores one related person for a registration, told apart within it by SerialNo, with name,
 * designation, identity numbers, phone parts, a full address and an ID proof. Every value is a
 * settable string except DOB, IDProofDate and IDProofExpDate, which are nullable so that missing
 * dates stay null.
 */
using Dravonix.Models.MastersValidator;
using System;

namespace Dravonix.Models.KYC
{
    public class KYCDirectorMaster
    {
        /// <summary>
        /// SerialNo is a string, so ordering several persons under one RegistrationNo compares text
        /// rather than numbers; for example, "10" sorts before "9".
        /// </summary>
        public string SerialNo { get; set; }
        public string FirmID { get; set; }
        public string RegistrationNo { get; set; }
        public string AccountID { get; set; }
        public string RelPrefix { get; set; }
        public string RelName { get; set; }
        public string RelFather { get; set; }
        public string Designation { get; set; }
        public DateTime? DOB { get; set; }
        public string PanNo { get; set; }
        public string UID { get; set; }
        public string DIN { get; set; }
        public string Status { get; set; }
        public string Email { get; set; }
        public string ISD { get; set; }
        public string STD { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string PinCode { get; set; }
        public string District { get; set; }
        public string State { get; set; }
        public string StateOther { get; set; }
        public string Country { get; set; }
        public string IDProof { get; set; }
        public string IDPRoofOther { get; set; }
        public string IDRef { get; set; }
        public DateTime? IDProofDate { get; set; }

        public DateTime? IDProofExpDate { get; set; }

    }
}
