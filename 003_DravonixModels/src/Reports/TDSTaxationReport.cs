/*
 * TDSTaxationReport is one result row and TDSTaxationReportPara adds FromDate, TODate and a report
 * type to the shared DravonixRequest fields to ask for such rows.
 */
using System;

namespace Dravonix.Models.Reports
{
    public class TDSTaxationReport
    {
        public DateTime? Date { get; set; } // Varchar(11)
        public string AccountID { get; set; } // Varchar(10)
        public string Name { get; set; } // Varchar(50)
        public string PanNo { get; set; } // Varchar(15)
        public string Narration { get; set; } // Varchar(60)
        public string BillNo { get; set; } // Varchar(20)
        /// <summary>
        /// TdsPer and TdsSec are text, while Amount, TdsTaxableValue and TDS are decimal, so any
        /// arithmetic on the percentage must parse it first; decimal holds money amounts exactly,
        /// unlike double.
        /// </summary>
        public string TdsPer { get; set; } // Varchar(8)
        public string TdsSec { get; set; } // Varchar(8)
        public decimal? Amount { get; set; } // Varchar(12)
        public decimal? TdsTaxableValue { get; set; } // Varchar(12)
        public decimal? TDS { get; set; } // Varchar(12)
    }
    public class TDSTaxationReportPara : DravonixRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? TODate { get; set; }
        public string ReportType { get; set; }
    }
}
