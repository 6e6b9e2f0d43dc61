/*
 * A request to change a client's email statement flag. It carries a request ID, remark, status,
 * primary flag and an OTP string.
 */
namespace Dravonix.Models.Masters
{
    public class EditCDSLEmailStatementFlagDetail
    {
        public string FirmID { get; set; }

        public string RequestID { get; set; }

        public string ClientCode { get; set; }

        public string EmailStatementFlag { get; set; }

        public string Remark { get; set; }

        public string Status { get; set; }

        public string PrimaryFlag { get; set; }

        public string OTP { get; set; }

    }
}
