/*
 * Holds one debtors and creditors breakup row as flat auto-properties with no behaviour: grouping
 * keys (zone, region, branch, sub-branch, family, RmtlID), the party, and nullable double amounts.
 * Each amount can be null on its own, so NetCredit and NetDebit are stored values, not computed
 * from the other fields.
 */
namespace Dravonix.Models.Reports.Financial
{
    public class DebtorsCreditorsBreakup
    {
        public string ZoneID { get; set; }
        public string RegionID { get; set; }
        public string Branch { get; set; }
        public string SubBranch { get; set; }
        public string FamilyID { get; set; }
        public string RmtlID { get; set; }
        public System.DateTime? FromDate { get; set; }
        public string Name { get; set; }
        public string Account { get; set; }
        public double? MtfBalance { get; set; }
        public double? MtfCashcollateral { get; set; }
        public double? NonmtfDr { get; set; }
        public double? NonmtfCr { get; set; }
        public double? NetCredit { get; set; }
        public double? NetDebit { get; set; }
        public double? UnrecoReceipt { get; set; }
        public double? UnrecoPayment { get; set; }
        public double? FDRBalane { get; set; }
        public double? BMCBalance { get; set; }
        public string ExchangeUCC { get; set; }
    }
}
