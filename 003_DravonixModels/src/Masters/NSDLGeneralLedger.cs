/*
 * Carries one NSDL ledger account row: firm, client, name, branches, tax registration, RMCode,
 * grouping fields, and TDS category and section. Members match CDSLGeneralLedger in name and type,
 * so mapping between the two can go purely by name. Both dates are nullable.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class NSDLGeneralLedger
    {
        public string FirmID { get; set; }

        public string ClientCode { get; set; }

        public string Name { get; set; }

        public DateTime? OpenDate { get; set; }

        public string TaxState { get; set; }

        public string BranchID { get; set; }

        public string SubBranchID { get; set; }

        public string GSTRegNo { get; set; }

        public DateTime? GSTOpenDate { get; set; }

        public string PANNo { get; set; }

        public string RMCode { get; set; }

        public string MainGroup { get; set; }

        public string AccountCategory { get; set; }

        public string PaymentType { get; set; }

        public string TDSCategory { get; set; }

        public string TDSSection { get; set; }
    }
}
