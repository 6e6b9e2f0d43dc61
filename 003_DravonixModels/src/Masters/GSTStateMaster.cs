namespace Dravonix.Models.Masters
{
    /// <summary>
    /// A GST state: StateType S (state) or U (union territory) decides SGST or UGST; the firm's
    /// registration numbers in that state, if any.
    /// </summary>
    public class GSTStateMaster
    {
        public string FirmID { get; set; }
        public string StateID { get; set; }
        public string StateName { get; set; }
        public string StateType { get; set; }
        public string RegistrationNo { get; set; }
        public string ISDRegistrationNo { get; set; }
    }
}
