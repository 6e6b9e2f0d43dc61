/*
 * Describes one ACH request row and extends OrionRequest, so it can be passed wherever that type
 * is expected. It adds settable fields for the request date, amount, bank details, maker and
 * checker names, status, remarks and flags.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class ACHRequestDetail : OrionRequest
    {
        public string RowID { get; set; }
        public DateTime? ACHDate { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public string FirmBank { get; set; }
        public string AccountName { get; set; }
        public string BatchNo { get; set; }
        public double? Amount { get; set; }
        public string BankAccountNo { get; set; }
        public string BankCode { get; set; }
        public string Maker { get; set; }
        /// <summary>
        /// Unlike ACHDate and AsOnDate, MakerDate is a plain string, so its date format is left to
        /// whoever sets and reads it.
        /// </summary>
        public string MakerDate { get; set; }
        public string Checker { get; set; }
        public string Status { get; set; }
        public string StatusMessage { get; set; }
        public string Remark { get; set; }
        public string ACHRequestType { get; set; }
        public string RejectionReason { get; set; }
        public DateTime? AsOnDate { get; set; }
        public string CrDrFlag { get; set; }
        public string IncludeMargin { get; set; }
        public string Flag { get; set; }
    }
}
