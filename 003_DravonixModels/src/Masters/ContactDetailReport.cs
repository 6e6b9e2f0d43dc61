/*
 * One row of an account's contact report: ISD, STD and number, email, and primary and active
 * flags. All are held as strings, so leading zeros in codes are kept.
 */
namespace Dravonix.Models.Masters
{
    public class ContactDetailReport
    {
        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string AccountName { get; set; }

        public string ISD { get; set; }

        public string ContactNo { get; set; }

        public string STD { get; set; }

        public string EmailID { get; set; }

        public string PrimaryFlag { get; set; }

        public string ActiveFlag { get; set; }
    }
}
