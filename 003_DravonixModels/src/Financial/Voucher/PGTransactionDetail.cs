/*
 * Holds one payment gateway transaction for an account: request date, branch, amount, contact
 * details, client bank and UPI identifiers, status, remark, token, gateway code and type, and
 * reference number.
 */
using FluentValidation;
using FluentValidation.Results;
using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class PGTransactionDetail
    {
        public string FirmID { get; set; }
        public DateTime? RequestDate { get; set; }
        public string Branch { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        /// <summary>
        /// Amount is a nullable double, so an unset amount reads as null rather than zero.
        /// </summary>
        public double? Amount { get; set; }
        public string MobileNo { get; set; }
        public string EmailID { get; set; }
        public string ClientBankAcNo { get; set; }
        public string ClientBankCode { get; set; }
        public string ClientBankIFSC { get; set; }
        public string ClientBankShortCode { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
        public string TokenNo { get; set; }
        public string PGCode { get; set; }
        /// <summary>
        /// Charges and GST are kept apart from Amount; nothing here combines them.
        /// </summary>
        public double? Charges { get; set; }
        public double? GST { get; set; }
        public string GatewayType { get; set; }
        public string ClientUPIID { get; set; }
        public string ReferenceNo { get; set; }
    }
}
