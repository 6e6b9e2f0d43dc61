/*
 * Plain string holders, each for one section of an e-KYC client record: the PAN with its name, the
 * family and status details, the bank account, the permanent address and the current address. No
 * class here checks or converts any value, so null or empty fields pass through exactly as they
 * were set.
 */
namespace Dravonix.Models.EPahchan
{
    /// <summary>
    /// Sections of one e-KYC client record that the account opening screen reads.
    /// </summary>
    public class EKYCPANDetails
    {
        public string FirstName { get; set; }
        public string MiddleName { get; set; }
        public string LastName { get; set; }
        public string PAN { get; set; }
    }

    public class EKYCPersonalDetails
    {
        /// <summary>
        /// Each relative (father, mother, maiden, spouse) has the same four parts: a prefix, a
        /// first, a middle and a last name.
        /// </summary>
        public string Father_Prefix { get; set; }
        public string Father_FirstName { get; set; }
        public string Father_MiddleName { get; set; }
        public string Father_LastName { get; set; }
        public string Mother_Prefix { get; set; }
        public string Mother_FirstName { get; set; }
        public string Mother_MiddleName { get; set; }
        public string Mother_LastName { get; set; }
        public string Maiden_Prefix { get; set; }
        public string Maiden_FirstName { get; set; }
        public string Maiden_MiddleName { get; set; }
        public string Maiden_LastName { get; set; }
        public string Spouse_Prefix { get; set; }
        public string Spouse_FirstName { get; set; }
        public string Spouse_MiddleName { get; set; }
        public string Spouse_LastName { get; set; }
        /// <summary>
        /// Marital status, occupation and residential status are free strings, with no fixed set of
        /// values enforced here.
        /// </summary>
        public string MaritalStatus { get; set; }
        public string Occupation { get; set; }
        public string ResidentialStatus { get; set; }
    }

    public class EKYCBankDetails
    {
        public string BankName { get; set; }
        public string BankAcNumber { get; set; }
        public string BankAcType { get; set; }
        public string IFSC { get; set; }
        public string MICR { get; set; }
        /// <summary>
        /// The bank's pincode is kept apart from either address's pin.
        /// </summary>
        public string Pincode { get; set; }
    }

    public class EKYCPermanentAddress
    {
        public string PermanentAddressLine1 { get; set; }
        public string PermanentAddressLine2 { get; set; }
        public string PermanentAddressLine3 { get; set; }
        public string PermanentAddressCity { get; set; }
        public string PermanentAddressDistrict { get; set; }
        public string PermanentAddressPin { get; set; }
    }

    public class EKYCCurrentAddress
    {
        /// <summary>
        /// The current address has no District field, unlike the permanent address.
        /// </summary>
        public string CurrentAddressLine1 { get; set; }
        public string CurrentAddressLine2 { get; set; }
        public string CurrentAddressLine3 { get; set; }
        public string CurrentAddressCity { get; set; }
        public string CurrentAddressPin { get; set; }
    }
}
