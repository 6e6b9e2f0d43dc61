/*
 * Declares two plain data holders with no logic: BankStatementAPIDetail carries firm, bank,
 * account, status, reference, user and file values for one bank statement record, and
 * BankValidationModel carries an account id, account number and IFSC.
 */
using System;

namespace Dravonix.Models.Services
{
    public class BankStatementAPIDetail
    {
            public string FirmID { get; set; }
            public string BankCode { get; set; }
            public string AccountID { get; set; }
            public string BankAcNo { get; set; }
            public string Status { get; set; }
            /// <summary>
            /// StatusDate is nullable, so a record can carry a Status with no date set.
            /// </summary>
            public DateTime? StatusDate { get; set; }
            public string ReferenceNo { get; set; }
            public string SourceID { get; set; }
            public string UserID { get; set; }
            public string SessionUserID { get; set; }
            public string TransactionBranch { get; set; }
            public string TransactionPartyCode { get; set; }
            public string UserReferenceNo { get; set; }  
            public string FileName { get; set; }  

    }
    /// <summary>
    /// AccountID and BankAcNo have the same names and types as in BankStatementAPIDetail, so values
    /// can be copied across by name; IFSC appears only in this class.
    /// </summary>
    public class BankValidationModel
    {
        public string AccountID { get; set; }
        public string BankAcNo { get; set; }
        public string IFSC { get; set; }
    }
}
