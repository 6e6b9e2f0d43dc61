/*
 * Defines GST reporting shapes. GSTRequest extends OrionRequest with a nullable date range,
 * exchange and report type. GSTReport bundles three independent lists (tax rows, PV rows and firm
 * master rows), each null until assigned. GSTData is a flat row whose tax parts and TotalGST are
 * stored separately, so no member here keeps the total equal to the sum of the parts.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.ComponentModel.DataAnnotations;
using Dravonix.Models.Masters;

namespace Dravonix.Models.Reports.Financial
{
    public class GSTRequest : OrionRequest
    {
        public DateTime? FromDate { get; set; }
        public DateTime? ToDate { get; set; }
        public string Exchange { get; set; }
        public string ReportType { get; set; }
    }

   
    public class GSTReport
    {

        /// <summary>
        /// Data and PVData use different row types and are not linked by any key in this class.
        /// </summary>
        public List<GSTData> Data { get; set; }
        public List<GSTPVReport> PVData { get; set; }
        public List<FirmMasterReport> FirmMaster { get; set; }
    }

    public class GSTData
    {
        public string FirmID { get; set; } // 1
        public string Exchange { get; set; } // 2
        public string Segment { get; set; } // 3
        public DateTime? TradeDate { get; set; } // 4
        public string AccountID { get; set; } // 5
        public string AccountName { get; set; } // 6
        public string Branch { get; set; } // 7
        public string BranchName { get; set; } // 8
        public string RmtlID { get; set; } // 9
        public string FamilyID { get; set; } // 10
        public string TransactionType { get; set; } // 11
        public double? TaxableValue { get; set; } // 12
        public double? CGST { get; set; } // 13
        public double? SGST { get; set; } // 14
        public double? IGST { get; set; } // 15
        public double? UGST { get; set; } // 16
        public double? TotalGST { get; set; } // 17
    }
}
