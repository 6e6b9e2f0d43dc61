namespace Dravonix.Models.Masters
{
    /// <summary>
    /// IFSC lookup row with MICR, bank code and name, and the branch address.
    /// </summary>
    public class BankIFSCHelp
    {
        public string RowID { get; set; }
        public string IFSC { get; set; }
        public string MICR { get; set; }
        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string Address1 { get; set; }
        public string Address2 { get; set; }
        public string Address3 { get; set; }
        public string City { get; set; }
        /// <summary>
        /// PINCode is text so leading zeros survive.
        /// </summary>
        public string PINCode { get; set; }
        public string State { get; set; }
        public string Country { get; set; }
    }
}
