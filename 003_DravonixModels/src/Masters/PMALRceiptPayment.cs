/*
 * Holds per-account figures under a FirmID. Days, Recepts, Payment and Net are nullable doubles,
 * and a client type and an annual income code, flag and date are stored beside them. Net is stored
 * rather than computed, so nothing here derives it from Recepts and Payment, and a caller must set
 * it directly.
 */
using System;

namespace Dravonix.Models.Masters
{
    public class PMALRceiptPayment
    {
        public string? FirmID
        {
            get;
            set;
        }
        public string? AccountID
        {
            get;
            set;
        }
        public double? Days
        {
            get;
            set;
        }
        public double? Recepts
        {
            get;
            set;
        }
        public double? Payment
        {
            get;
            set;
        }
        public double? Net
        {
            get;
            set;
        }
        public string? ClientType
        {
            get;
            set;
        }
        public string? AnnualIncomeCode
        {
            get;
            set;
        }
        public string? AnnualIncomeFlag
        {
            get;
            set;
        }
        public DateTime? AnnualIncomeDate
        {
            get;
            set;
        }
    }    
}
