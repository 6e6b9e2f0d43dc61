using System;

namespace Dravonix.Models.Reports
{
   /// <summary>
   /// Same fields as HDFCBankAlertRequest without VirtualAccount and without JsonProperty
   /// attributes, so Json.NET matches keys to the property names themselves and not to the spaced
   /// names.
   /// </summary>
   public  class HDFCBankAlertRequestOld
    {
        public string AlertSequenceNo { get; set; } // Varchar(12)
        public string RemitterName { get; set; } // Varchar(40)
        public string RemitterAccount { get; set; } // Varchar(19)
        public string RemitterBank { get; set; } // Varchar(4)
        public string UserReferenceNumber { get; set; } // Varchar(12)
        public string ChequeNo { get; set; } // Varchar(40)
        public string BenefDetails2 { get; set; } // Varchar(40)
        /// <summary>
        /// Amount is a nullable double although its note gives Numeric(18,6); a missing amount
        /// stays null.
        /// </summary>
        public double? Amount { get; set; } // Numeric(18,6)
        public string MnemonicCode { get; set; } // Varchar(5)
        public DateTime? TransactionDate { get; set; } // DateTime
        public string DebitCredit { get; set; } // Varchar(1)
        public string Accountnumber { get; set; } // Varchar(50)
        public string TransactionDescription { get; set; }
        public string RemitterIFSC { get; set; }

    }
}
