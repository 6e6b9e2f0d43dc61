/*
 * Defines QSBRiskReport and QSBRiskReportParam. QSBRiskReport is a per-account row of text profile
 * fields and nullable charge amounts. QSBRiskReportParam is the OrionRequest-derived parameter set
 * with exchange, segment, date range and type strings.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class QSBRiskReport
    {

        public string FirmID { get; set; }

        public string AccountID { get; set; }

        public string Instrument { get; set; }

        /// <summary>
        /// Age and NoOfTrxn are strings, so numeric sorting or arithmetic on them needs parsing
        /// first.
        /// </summary>
        public string Age { get; set; }

        public string Gender { get; set; }

        public string IncDescription { get; set; }

        public string AddressCity { get; set; }

        public string AddressPincode { get; set; }

        public string NoOfTrxn { get; set; }

        public double? RealizePNL { get; set; }

        public double? BrokClgFee { get; set; }

        public double? ExchangeFee { get; set; }

        public double? StampDuty { get; set; }

        public double? SEBIFee { get; set; }

        public double? STTCharges { get; set; }

        public double? GST { get; set; }

        public double? AvgHolding { get; set; }

        public double? MaxHolding { get; set; }



    }


    public class QSBRiskReportParam : OrionRequest
    {
        public string ExID { get; set; }
        public string SegID { get; set; }

        /// <summary>
        /// The date range is two independent nullable dates, and nothing here checks that FromDate
        /// is not after ToDate.
        /// </summary>
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string ReportType { get; set; }
        public string ReqType { get; set; }

    }
}
