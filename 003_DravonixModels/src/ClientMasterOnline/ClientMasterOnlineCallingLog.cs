/*
 * Holds one log entry for an account request, carrying FirmID, UniqueTokenID and AccountID. It
 * records status and sub-status codes with their descriptions, a remark, the updating user and
 * time, contact details and an optional attached file. UpdateDate is text, not a DateTime, so it
 * must be parsed before any date comparison.
 */
namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientMasterOnlineCallingLog
    {
        #region [ ClientMasterOnlineCallingLog Class Properties ]
        public string FirmID { get; set; }
        public string UniqueTokenID { get; set; }
        public string AccountID { get; set; }
        public string Remark { get; set; }
        public string UpdateDate { get; set; }
        public string UpdateBy { get; set; }
        public string RequestStatus { get; set; }
        public string RequestStatusSub { get; set; }
        public string RequestStatusDesc { get; set; }
        public string RequestStatusSubDesc { get; set; }
        public string RequestFrom { get; set; }
        /// <summary>
        /// SoftCopy holds the file bytes and SoftCopyName holds its name. They are set
        /// independently, so one can be present without the other.
        /// </summary>
        public byte[] SoftCopy { get; set; }
        public string SoftCopyName { get; set; }
        public string DataAvilable { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        #endregion
    }
}
