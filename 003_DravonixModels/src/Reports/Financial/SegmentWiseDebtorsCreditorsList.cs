/*
 * Serves as request and row at once. It extends OrionRequest with a date, and for each account it
 * holds a balance for every exchange and segment pair, plus FinalBal and ExchangeUCC.
 */
using System;

namespace Dravonix.Models.Reports.Financial
{
    public class SegmentWiseDebtorsCreditorsList:OrionRequest
    {
        public DateTime? FromDate { get; set; }

        public string FamilyID { get; set; }

        public string AccountName { get; set; }

        public string Product { get; set; }

        /// <summary>
        /// Each exchange-segment column is a nullable double, so a segment with no figure reads as
        /// null. FinalBal is stored as given and is not summed from these columns here.
        /// </summary>
        public double? NseCm { get; set; }

        public double? NseFo { get; set; }

        public double? NseCd { get; set; }

        public double? NseCom { get; set; }

        public double? NseOther { get; set; }

        public double? BseCm { get; set; }

        public double? BseFo { get; set; }

        public double? BseCd { get; set; }

        public double? BseCom { get; set; }

        public double? BseOther { get; set; }

        public double? MseCm { get; set; }

        public double? MseFo { get; set; }

        public double? MseCd { get; set; }

        public double? MseOther { get; set; }

        public double? McxCom { get; set; }

        public double? McxOther { get; set; }

        public double? NcdexCom { get; set; }

        public double? NcdexOther { get; set; }

        public double? IcexCom { get; set; }

        public double? IcexOther { get; set; }

        public double? FinalBal { get; set; }

        public string ExchangeUCC { get; set; }
    }
}
