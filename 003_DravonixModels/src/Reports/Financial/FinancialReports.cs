/*
 * Holds derivative stamp-duty reporting data. The request carries report selection and a nullable
 * date range. Each row splits turnover and stamp duty between futures and options for one account,
 * exchange and tax state, and the report pairs those rows with firm master rows. Rows are plain
 * settable properties with nullable amounts, so any totals across rows must be computed by the
 * reader.
 */
using Dravonix.Models.Complience;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dravonix.Models.Reports.Financial
{
    public class DerivativeStampDutyData
    {
        public string FirmID { get; set; }
        public string Exchange { get; set; }
        public DateTime? TradeDate { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public string Branch { get; set; }
        public string BranchName { get; set; }
        public string RmtlID { get; set; }
        public string FamilyID { get; set; }
        public string TaxStateCode { get; set; }
        public string TaxStateName { get; set; }
        public double? FutureTurnover { get; set; }
        public double? FutureStampDuty { get; set; }
        public double? OptionTurnover { get; set; }
        public double? OptionStampDuty { get; set; }
        public double? Expense { get; set; }
    }

    public class DerivativeStampDutyReport
    {
        /// <summary>
        /// Both lists start null until assigned.
        /// </summary>
        public List<DerivativeStampDutyData> Data { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class DerivativeStampDutyRequest : OrionRequest
    {
        public string ReportOn { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string ReportType { get; set; }
    }
}
