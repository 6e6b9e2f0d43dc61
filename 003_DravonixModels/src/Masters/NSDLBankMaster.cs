/*
 * Lists one bank by BankID, BankName and BankShortCode for a FirmID. All four are nullable strings
 * with no checks.
 */
namespace Dravonix.Models.Masters
{
    public class NSDLBankMaster
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? BankID
        {
            get;
            set;
        }
        public string? BankName
        {
            get;
            set;
        }
        public string? BankShortCode
        {
            get;
            set;
        }
    }
}
