/*
 * Holds one deposit request as settable properties. It runs from the requesting account and
 * amount, through the client's and firm's bank details, maker-checker stamps and posting data, to
 * payment gateway and UPI fields such as gateway type, charges, GST, and bank and NPCI references.
 * It has no methods, so nothing here checks status or amounts.
 */
using Dravonix.Models.Financial.Voucher;
using FluentValidation;
using FluentValidation.Results;

using System;

namespace Dravonix.Models.Financial.Voucher
{
    public class DepositRequest
    {
        public string RowID { get; set; }
        public string FirmID { get; set; }
        public string Flag { get; set; }
        public string Exchange { get; set; }
        public string Segment { get; set; }
        public DateTime? RequestDate { get; set; }
        public string Branch { get; set; }
        public string AccountID { get; set; }
        public string AccountName { get; set; }
        public double? Amount { get; set; }
        public string ReceiveMode { get; set; }
        public string ClientBankCode { get; set; }
        public string ClientBankAcNo { get; set; }
        public string ClientBankIFSC { get; set; }
        public string ClientBankShortCode { get; set; }
        public string FirmBank { get; set; }
        public string FirmBankCode { get; set; }
        public string FirmBankAcNo { get; set; }
        public string Maker { get; set; }
        public DateTime? MakerTime { get; set; }
        public string Checker { get; set; }
        public DateTime? CheckerTime { get; set; }
        public string Status { get; set; }
        public string Remark { get; set; }
        public string BillNo { get; set; }
        public string Narration { get; set; }
        public string ReferenceNo { get; set; }
        public string TokenNo { get; set; }
        public DateTime? PostingDate { get; set; }
        /// <summary>
        /// ChequeImage holds raw bytes and stays null unless set; ChequeImageName goes with it.
        /// </summary>
        public byte[] ChequeImage { get; set; }
        public string ChequeImageName { get; set; }
        public string EmailID { get; set; }
        public string MobileNo { get; set; }
        /// <summary>
        /// Signature is a plain string; nothing here verifies it.
        /// </summary>
        public string Signature { get; set; }
        public string PGCode { get; set; }
        /// <summary>
        /// Charges and GST are stored apart from Amount; this class neither adds them to it nor
        /// subtracts them from it.
        /// </summary>
        public double? Charges { get; set; }
        public double? GST { get; set; }
        public string GatewayType { get; set; }
        public string BrokerUPIID { get; set; }
        public string ClientUPIID { get; set; }
        public string UPITrxnID { get; set; }
        public string CoreBankReferenceNo { get; set; }
        public string NPCIRefrenceNo { get; set; }
        public string ResponseText { get; set; }
        public string StatusText { get; set; }
        public string Zone { get; set; }
        public string Region { get; set; }
    }
}
