/*
 * Carries a client's bank account record as plain string properties: account number and type,
 * IFSC, cheque print name, bank name and a split postal address. Every value starts null and
 * nothing is checked.
 */
namespace Dravonix.Models.EKYC
{
    public class OLEKYCBankDetail
    {
        public string TokeNo { get; set; }
        public string BankAccountNo { get; set; }
        public string BankAccountType { get; set; }
        public string BankIFSC { get; set; }
        public string BankChequePrintName { get; set; }
        public string BankName { get; set; }
        public string BankAddressLine1 { get; set; }
        public string BankAddressLine2 { get; set; }
        public string BankAddressLine3 { get; set; }
        public string BankAddressCity { get; set; }
        /// <summary>
        /// The pincode is held as text, so any leading zeros survive a round trip.
        /// </summary>
        public string BankPincode { get; set; }
        public string BankState { get; set; }
        public string BankCountry { get; set; }
    }
}
