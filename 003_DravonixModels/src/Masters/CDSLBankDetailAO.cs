/*
 * Carries one bank-account row for a ClientCode under a FirmID and holds values only: no method
 * reads or checks any field, so every value comes out exactly as a caller put it in. All members
 * are nullable auto-properties with no initializer, so a new instance has every field null, and
 * code that reads it must handle missing values. Strings hold codes, names, address lines and
 * flags. DateTime? holds the POA and ECS dates, and ECSLimit is the only numeric field.
 */
using Dravonix.Models.Masters;
using System;

namespace Dravonix.Models.Masters
{
    public class CDSLBankDetailAO
    {
        public string? BankID
        {
            get;
            set;
        }
        public string? FirmID
        {
            get;
            set;
        }
        public string? ClientCode
        {
            get;
            set;
        }
        /// <summary>
        /// Flags here are free strings. The class allows any value, so any test against a
        /// particular flag value is made by the calling code.
        /// </summary>
        public string? PrimaryFlag
        {
            get;
            set;
        }
        public string? BankAccountNumber
        {
            get;
            set;
        }
        public string? BankAccountType
        {
            get;
            set;
        }
        public string? BankIFSC
        {
            get;
            set;
        }
        public string? BankMICR
        {
            get;
            set;
        }
        public string? ChequePrintName
        {
            get;
            set;
        }
        public string? BankCode
        {
            get;
            set;
        }
        public string? BankAddress1
        {
            get;
            set;
        }
        public string? BankAddress2
        {
            get;
            set;
        }
        public string? BankAddress3
        {
            get;
            set;
        }
        public string? BankCity
        {
            get;
            set;
        }
        public string? BankPincode
        {
            get;
            set;
        }
        public string? BankState
        {
            get;
            set;
        }
        public string? BankSateOther
        {
            get;
            set;
        }
        public string? BankCountry
        {
            get;
            set;
        }
        public string? PaymentMode
        {
            get;
            set;
        }
        /// <summary>
        /// Delete is a string, not a bool, and has no default here, so a new row carries null until
        /// a caller sets it. NSDLClientDocument differs: its constructor sets Delete to N.
        /// </summary>
        public string? Delete
        {
            get;
            set;
        }
        public string? POAFlag
        {
            get;
            set;
        }
        public DateTime? POADate
        {
            get;
            set;
        }
        public string? BankName
        {
            get;
            set;
        }
        public string? CustomerID
        {
            get;
            set;
        }
        public string? UMRN
        {
            get;
            set;
        }
        public DateTime? ECSMandateDate
        {
            get;
            set;
        }
        /// <summary>
        /// ECSFromDate and ECSToDate are independent nullable values. Nothing here checks that one
        /// comes before the other or compares them with ECSUntilCancel.
        /// </summary>
        public DateTime? ECSFromDate
        {
            get;
            set;
        }
        public DateTime? ECSToDate
        {
            get;
            set;
        }
        public string? ECSUntilCancel
        {
            get;
            set;
        }
        public string? ECSStatus
        {
            get;
            set;
        }
        public string? ECSFrequency
        {
            get;
            set;
        }
        /// <summary>
        /// ECSLimit is a nullable double, so an unset limit (null) is distinct from a limit of
        /// zero.
        /// </summary>
        public double? ECSLimit
        {
            get;
            set;
        }
        public string? AutoDebit
        {
            get;
            set;
        }
        public string? RejectionReason
        {
            get;
            set;
        }
        public string? BankCurrency
        {
            get;
            set;
        }
        public string? BankMandate
        {
            get;
            set;
        }
        public string? BankECSConformation
        {
            get;
            set;
        }
        public string? BankECSMandate
        {
            get;
            set;
        }
    }
}
