/*
 * One trade row for an account that carries the bank and approval details, the trade value, each
 * charge beside its GST column, the pay-in dates, depository ids and bill totals; the class only
 * stores values, so no total here is computed from the columns around it.
 */
using System;

namespace Dravonix.Models.Reports
{
    public  class NRITransaction
    {

        public string FirmID { get; set; } // Varchar(5)
        public string BankName { get; set; } // Varchar(30)
        public string AccountID { get; set; } // Varchar(10)
        public DateTime? TradeDate { get; set; } // DateTime
        public string Exchange { get; set; } // Varchar(10)
        public string SettlementNo { get; set; } // Varchar(20)
        public string ScripCode { get; set; } // Varchar(15)
        public string BSInd { get; set; } // Varchar(1)
        public double? Quantity { get; set; } // Numeric(18,4)
        public double? AveragePrice { get; set; } // Numeric(18,4)
        public double? NetPrice { get; set; } // Numeric(18,4)
        public double? TradeValue { get; set; } // Numeric(18,4)
        /// <summary>
        /// Numeric(5,4) allows one digit before the decimal point, so a percentage such as 0.0050
        /// fits the column while 12.5 does not.
        /// </summary>
        public double? BrokeragePercent { get; set; } // Numeric(5,4)
        /// <summary>
        /// Each charge below has its own GST column of the wider Numeric(18,2) type beside it;
        /// GSTTotal and NETValue are whatever the source supplies and are not summed here.
        /// </summary>
        public double? TotalBrokerage { get; set; } // Numeric(12,2)
        public double? GSTTotalBrokerage { get; set; } // Numeric(18,2)
        public double? StampDuty { get; set; } // Numeric(12,2)
        public double? TransactionCharges { get; set; } // Numeric(12,2)
        public double? GSTTransactionCharges { get; set; } // Numeric(18,2)
        public double? SEBICharges { get; set; } // Numeric(12,2)
        public double? GSTSEBICharges { get; set; } // Numeric(18,2)
        public double? ExchangeCharges { get; set; } // Numeric(12,2)
        public double? GSTExchangeCharges { get; set; } // Numeric(18,2)
        public double? ClearingCharges { get; set; } // Numeric(12,2)
        public double? GSTClearingCharges { get; set; } // Numeric(18,2)
        public double? STT { get; set; } // Numeric(12,2)
        public double? NETValue { get; set; } // Numeric(18,2)
        public string RBIApprovalNo { get; set; } // Varchar(13)
        public string PISAccountNo { get; set; } // Varchar(15)
        /// <summary>
        /// BankAccountNo and BankAccountNumber are separate columns of the same length, and setting
        /// one does not fill the other.
        /// </summary>
        public string BankAccountNo { get; set; } // Varchar(20)
        public string BankCity { get; set; } // Varchar(50)
        public string ISIN { get; set; } // Varchar(12)
        public string Symbol { get; set; } // Varchar(10)
        public string UCICode { get; set; } // Varchar(10)
        /// <summary>
        /// Both pay-in dates are nullable, so a trade without a settlement schedule keeps null
        /// rather than a default date.
        /// </summary>
        public DateTime? FundPayinDate { get; set; } // DateTime
        public DateTime? SecurityPayinDate { get; set; } // DateTime
        public string DPID { get; set; } // Varchar(8)
        public string ClientID { get; set; } // Varchar(10)
        public string SecurityName { get; set; } // Varchar(50)
        public string ClientName { get; set; } // Varchar(60)
        public string ContractNoteNo { get; set; } // Varchar(15)
        /// <summary>
        /// SerialNo is text of up to four characters, so any leading zeros are kept.
        /// </summary>
        public string SerialNo { get; set; } // Varchar(4)
        /// <summary>
        /// Totalbillamt, OtherCharges and NetBuySellValue are two-decimal values held as nullable
        /// double.
        /// </summary>
        public double? Totalbillamt { get; set; } // Numeric(18,2)
        public double? OtherCharges { get; set; } // Numeric(18,2)
        public double? NetBuySellValue { get; set; } // Numeric(18,2)
        public string BankAccountNumber { get; set; } // Varchar(20)
        public string ChequePrintName { get; set; } // Varchar(50)
        public double? DematCharges { get; set; } // Numeric(18,2)
        public double? IPFCharges { get; set; } // Numeric(18,2)
        public double? GSTDematCharges { get; set; } // Numeric(18,2)
        public double? GSTTotal { get; set; } // Numeric(18,2)
    }
}
