namespace Dravonix.Models.Masters
{
    /// <summary>
    /// Depository participant lookup row, keyed by DPCode.
    /// </summary>
    public class DepositoryMaster
    {
        public string FirmID { get; set; }
        public string DPCode { get; set; }
        public string Name { get; set; }
        public string DPType { get; set; }
    }
}
