/*
 * Holds collateral figures for one account on a date within a firm, exchange and segment. It also
 * carries the file type, TMCode, UCICode and segment indicator.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class ClientCollateralDetail
    {

        public string FirmID { get; set; }
        public string ExchangeID { get; set; }
        public Nullable<DateTime> EDate { get; set; }
        public string SegmentID { get; set; }
        public string FileType { get; set; }
        public string AccountID { get; set; }
        public string TMCode { get; set; }
        public string UCICode { get; set; }
        public string SegmentIndicator { get; set; }
        /// <summary>
        /// The amounts are nullable doubles. TotalValue is stored as given and is not computed here
        /// from the allocation and repledge figures.
        /// </summary>
        public Nullable<double> CashAllocation { get; set; }
        public Nullable<double> CashRepledge { get; set; }
        public Nullable<double> NonCashRepledge { get; set; }
        public Nullable<double> TotalValue { get; set; }
        public Nullable<double> Margins { get; set; }

    }
}
