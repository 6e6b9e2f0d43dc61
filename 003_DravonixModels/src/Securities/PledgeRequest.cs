/*
 * Defines two pledge row types. PledgeRequest carries an account's free, earmark, pay-in short and
 * net quantities with rate, haircut and the quantity to pledge. PledgeRequestMargin adds margin
 * and value figures to the PledgeEntry base.
 */
namespace Dravonix.Models.Securities
{
    public class PledgeRequest
    {
        public string FirmID { get; set; }
        public string BranchID { get; set; }
        public string AccountID { get; set; }
        public string Name { get; set; }
        public string ScripCode { get; set; }
        public string ScripName { get; set; }
        public string ISINCode { get; set; }
        public string DpID { get; set; }
        public string ClientID { get; set; }
        public string PAO { get; set; }
        public double? FreeQty { get; set; }
        public double? EarmarkQty { get; set; }
        public double? PayinShort { get; set; }
        /// <summary>
        /// NetQty is stored as given; this class does not derive it from the other quantities.
        /// </summary>
        public double? NetQty { get; set; }
        public double? Rate { get; set; }
        public double? HairCut { get; set; }
        public double? PledgeQTY { get; set; }
        public string PledgeRequestFlag { get; set; }
    }

    public class PledgeRequestMargin : PledgeEntry
    {
        public double? ShortMargin { get; set; }
        public double? Rate { get; set; }
        public double? TransferQuantity { get; set; }
        public double? HoldingQuantity { get; set; }
        public double? PledgeValue { get; set; }
    }
}
