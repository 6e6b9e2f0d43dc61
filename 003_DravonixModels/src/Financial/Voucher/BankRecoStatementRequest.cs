using System;

namespace Dravonix.Models.Financial.Voucher
{
    /// <summary>
    /// Parameters for building a BankRecoStatement. Firm and other shared fields come from
    /// DravonixRequest.
    /// </summary>
    public class BankRecoStatementRequest : DravonixRequest
    {
        /// <summary>
        /// Null means no cut-off date was supplied. Callers must decide on a default rather than
        /// assume DateTime.MinValue.
        /// </summary>
        public Nullable<DateTime> AsOnDate { set; get; }

        public string ReportType { set; get; }

        public string ValueDateFlag { set; get; }
    }
}
