/*
 * Holds one bank master record: row and bank identifiers, MICR and IFSC codes, a three-line
 * address, phone, fax, email and a contact name and description. Every member is a string, so
 * codes with leading zeros keep them and nothing here parses or checks them.
 */
namespace Dravonix.Models.CDSL.Masters
{
    public class CDSLBankMaster
    {
        public string RowID { get; set; }
        public string BankId { get; set; }
        public string MICR { get; set; }
        public string IFSC { get; set; }
        public string BankName { get; set; }
        public string BankAddress1 { get; set; }
        public string BankAddress2 { get; set; }
        public string BankAddress3 { get; set; }
        public string BankCity { get; set; }
        public string BankState { get; set; }
        public string BankCountry { get; set; }
        public string BankPincode { get; set; }
        public string BankPhone1 { get; set; }
        public string BankPhone2 { get; set; }
        public string BankFax { get; set; }
        public string BankEmail { get; set; }
        public string BankConName { get; set; }
        public string BankConDesc { get; set; }
    }
}
