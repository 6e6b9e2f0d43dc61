/*
 * Carries one NSDL depository participant record as settable string properties; nothing here
 * checks or converts them, so any of them may be null or empty.
 */
namespace Dravonix.Models.NSDL
{
    /// <summary>
    /// Depository participant master row of the NSDL side.
    /// </summary>
    public class NSDLDPMaster
    {
        /// <summary>
        /// The address is kept as four separate lines, AddressLine1 to AddressLine4, with PinCode
        /// held apart from them.
        /// </summary>
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string AddressLine4 { get; set; }
        public string CCCMID { get; set; }
        public string CCID { get; set; }
        public string Category { get; set; }
        public string DPID { get; set; }
        public string DPRole { get; set; }
        public string DPStatus { get; set; }
        public string Fax { get; set; }
        public string LinkDPID { get; set; }
        public string Name { get; set; }
        public string Phone { get; set; }
        public string PinCode { get; set; }
    }
}
