/*
 * Holds twenty generic text slots, Field1 to Field20, for one account of a firm identified by
 * FirmID and AccountID. The type gives the slots no meaning or format, so the code that fills and
 * reads them decides what each holds. A slot that is never set stays null.
 */
namespace Dravonix.Models.ClientMasterOnline
{
    public class ClientCustomDataOnline
    {
        public string FirmID { get; set; }
        public string AccountID { get; set; }
        public string Field1 { get; set; }
        public string Field2 { get; set; }
        public string Field3 { get; set; }
        public string Field4 { get; set; }
        public string Field5 { get; set; }
        public string Field6 { get; set; }
        public string Field7 { get; set; }
        public string Field8 { get; set; }
        public string Field9 { get; set; }
        public string Field10 { get; set; }
        public string Field11 { get; set; }
        public string Field12 { get; set; }
        public string Field13 { get; set; }
        public string Field14 { get; set; }
        public string Field15 { get; set; }
        public string Field16 { get; set; }
        public string Field17 { get; set; }
        public string Field18 { get; set; }
        public string Field19 { get; set; }
        public string Field20 { get; set; }
    }
}
