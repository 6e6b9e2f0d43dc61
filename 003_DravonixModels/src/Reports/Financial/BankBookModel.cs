/*
 * Carries a bank book query and its result rows as get/set property bags with no logic.
 * BankBookRequest adds an optional FromDate and ToDate to what OrionRequest carries. Each BankBook
 * object holds one row of party, bank, transaction and amount fields, and any field left unset
 * reads as null.
 */
namespace Dravonix.Models.Reports.Financial
{
    public class BankBookRequest : OrionRequest
    {
        public System.DateTime? FromDate { get; set; }
        public System.DateTime? ToDate { get; set; }
    }

    public class BankBook
    {
        public string FirmID { get; set; }
        public System.DateTime? FDate { get; set; }
        public System.DateTime? VDate { get; set; }
        public string Name { get; set; }

        public string BankCode { get; set; }
        public string BankName { get; set; }
        public string BankAccountNo { get; set; }
        public string UCICode { get; set; }
        public string ClientAccountID { get; set; }
        public string PANNo { get; set; }

        // Transaction Info
        public string Narration { get; set; }
        public string BillNo { get; set; }
        public string SettlementNo { get; set; }
        public string ReferenceNo { get; set; }

        // Financial Info
        public double? Payment { get; set; }
        public double? Receipt { get; set; }
        /// <summary>
        /// Payment, Receipt and Balance are separate nullable values, and nothing here derives
        /// Balance from the other two. Under C# lifted addition a null operand gives null, so 100 +
        /// null is null, not 100.
        /// </summary>
        public double? Balance { get; set; }

        public string Purpose { get; set; }
        public string AccountName { get; set; }
    }
}
