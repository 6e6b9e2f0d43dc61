/*
 * Holds equity stamp-duty reporting data. EquityStampDutyRequest extends OrionRequest with report
 * selection, a nullable date range, exchange and state name. EquityStampDutyData splits turnover
 * and stamp duty into delivery and jobbing parts per account, settlement and tax state.
 * EquityStampDutyReport pairs those rows with firm master rows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Web;

namespace Dravonix.Models.Reports.Financial
{
    public class EquityStampDutyData
    {
        public string FirmID { get; set; } // 1
        public string Exchange { get; set; } // 2
        public DateTime? TradeDate { get; set; } // 3
        public string AccountID { get; set; } // 4
        public string AccountName { get; set; } // 5
        public string Branch { get; set; } // 6
        public string BranchName { get; set; } // 7
        public string RmtlID { get; set; } // 8
        public string FamilyID { get; set; } // 9
        public string SettlementType { get; set; } // 10
        public string SettlementDescription { get; set; } // 10.1
        public string SettlementNo { get; set; } // 10.2
        public string TaxStateCode { get; set; } // 11
        public string TaxStateName { get; set; } // 11.1
        public double? DeliveryTurnover { get; set; } // 12
        public double? DeliveryStampDuty { get; set; } // 13
        public double? JobbingTurnover { get; set; } // 14
        public double? JobbingStampDuty { get; set; } // 15
        /// <summary>
        /// Expense is stored alongside the two duty amounts; nothing here derives it from them.
        /// </summary>
        public double? Expense { get; set; }
    }
    public class EquityStampDutyReport
    {
        /// <summary>
        /// Both lists are null until assigned.
        /// </summary>
        public List<EquityStampDutyData> Data { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class EquityStampDutyRequest : OrionRequest
    {
        public string ReportOn { get; set; }
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string ReportType { get; set; }
        /// <summary>
        /// StateName is the one filter absent from DerivativeStampDutyRequest, which has Segment
        /// instead; the two request types share no base beyond OrionRequest.
        /// </summary>
        public string StateName { get; set; }
    }
}
